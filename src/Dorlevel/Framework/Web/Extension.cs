using System;
using System.Collections.Generic;
using System.Web.Routing;

namespace Dorlevel.Framework.Web
{
    public static class Extension
    {
        /// <summary>
        /// The route values of a look-up definition as the plain dictionary that ISelectionDataProvider.GetList takes.
        /// </summary>
        public static Dictionary<string, object> ToDictionary(this RouteValueDictionary routeValues)
        {
            if (routeValues == null)
                return null;

            return new Dictionary<string, object>(routeValues, StringComparer.OrdinalIgnoreCase);
        }
    }
}
