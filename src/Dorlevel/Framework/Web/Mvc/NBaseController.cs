using System;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.Mvc
{
    public class NBaseController : Controller
    {
        /// <summary>
        /// Get value from query string
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        protected T GetQueryStringValue<T>(string key)
        {
            // Convert.ChangeType cannot target Nullable<>, so the underlying type is used: int?
            // reads "5" as 5.
            var type = typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(Nullable<>) ? Nullable.GetUnderlyingType(typeof(T)) : typeof(T);
            // When the key is not assigned, default(T) is returned, null for nullable T.
            if (HttpContext.Request.QueryString[key].Assigned())
            {
                // Text that cannot convert throws here instead of falling back to default(T).
                return (T)Convert.ChangeType(HttpContext.Request.QueryString[key], type);
            }
            return default(T);
        }

        /// <summary>
        /// Get value from form
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        protected T GetFormValue<T>(string key)
        {
            // Same nullable handling and conversion as GetQueryStringValue, but reading posted
            // form fields.
            var type = typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(Nullable<>) ? Nullable.GetUnderlyingType(typeof(T)) : typeof(T);
            if (HttpContext.Request.Form[key].Assigned())
            {
                return (T)Convert.ChangeType(HttpContext.Request.Form[key], type);
            }
            return default(T);
        }
    }
}
