using System.Web;
using Dorlevel.Framework.Core.Application.Providers;

namespace Dorlevel.Common.Web.Context
{
    /// <summary>
    /// Keeps values in the current user's session, so it needs a request with session state
    /// enabled.
    /// </summary>
    public class WebSessionContextProvider : IContextProvider
    {
        #region IContextProvider Members

        public object Get(string key)
        {
            return HttpContext.Current.Session[key];
        }

        public T Get<T>(string key)
        {
            return (T)Get(key);           
        }

        public void Set(string key, object value)
        {
            HttpContext.Current.Session[key] = value;
        } 

        #endregion
    }
}
