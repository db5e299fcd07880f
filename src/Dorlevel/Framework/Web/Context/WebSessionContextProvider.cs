using Dorlevel.Framework.Core.Application.Providers;
using System;
using System.Web;

namespace Dorlevel.Framework.Web.Context
{
    [Obsolete("Dorlevel.Common.Web içerisindeki provider'ları kullanınız. Buradaki sınıflar silinecektir. ")]
    public class WebSessionContextProvider : IContextProvider
    {
        public object Get(string key)
        {
            return HttpContext.Current.Session[key];
        }

        /// <summary>
        /// A missing key yields null. That casts to null for reference types but throws when T is a
        /// value type.
        /// </summary>
        public T Get<T>(string key)
        {
            return (T)this.Get(key);
        }

        public void Set(string key, object value)
        {
            HttpContext.Current.Session[key] = value;
        }
    }
}
