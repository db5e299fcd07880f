using System;
using System.Collections.Generic;
using System.Web.Routing;

namespace Dorlevel.Framework.Web
{
    public static class RouteValueDictionaryExtensions
    {
        /// <summary>
        /// The route values of a definition as the selection data providers take them (keys without case, as routes read them)
        /// </summary>
        public static Dictionary<string, object> ToDictionary(this RouteValueDictionary routeValues)
        {
            if (routeValues == null)
                return null;
            return new Dictionary<string, object>(routeValues, StringComparer.OrdinalIgnoreCase);
        }
    }
}
