/*
 * Builds URLs for pages registered in the catalog under a key. The overloads turn a Hashtable into
 * a RouteValueDictionary, make a UrlHelper from the current request, and merge the definition's
 * route values beneath the caller's. They can also set the definition's default parameter before
 * calling UrlHelper.Action with the definition's action and controller. Only the two-argument
 * Hashtable overload prefixes scheme and authority. Every overload without a UrlHelper argument
 * needs a current HttpContext.
 */
using System.Collections;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web
{
	public class PageLinkFactory
	{
		private static string GetRootWeb()
		{
			return System.Web.HttpContext.Current.Request.Url.Scheme + "://" + System.Web.HttpContext.Current.Request.Url.Authority;
		}
		public static string GetUrl(string catalogKey, Hashtable routeData)
		{
			return GetRootWeb()+ GetUrl(catalogKey, routeData, null);

		}

		public static string GetUrl(string catalogKey, Hashtable routeData, object defaultRouteValue)
		{
			var routeDictionary = new RouteValueDictionary();

			// When the table fails Assigned(), the dictionary stays empty and only the
			// definition's values apply.
			if (routeData.Assigned())
			{
				foreach (var key in routeData.Keys)
				{
					routeDictionary.Add(key.ToString(), routeData[key]);
				}
			}

			return GetUrl(catalogKey, routeDictionary, defaultRouteValue);
		}

		public static string GetUrl(string catalogKey, RouteValueDictionary routeData)
		{
			return GetUrl(catalogKey, routeData, null);
		}

		public static string GetUrl(string catalogKey, RouteValueDictionary routeData, object defaultRouteValue)
		{
			var helper = new UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);

			return GetUrl(helper, catalogKey, routeData, defaultRouteValue);
		}

		public static string GetUrl(UrlHelper helper, string catalogKey, RouteValueDictionary routeData, object defaultRouteValue)
		{
            PageLinkDefinition pageDefinition = CatalogRepository.PageLink.Get(catalogKey);
            RouteValueDictionary definitionRouteDictionary = pageDefinition.RouteDictionary;

            if (definitionRouteDictionary.Assigned())
            {
                // The copy keeps the caller's dictionary unchanged. Caller keys win: caller {id=5}
                // with definition {id=1, mode=edit} gives {id=5, mode=edit}. Without definition
                // values, routeData stays the caller's own object, so the default value below is
                // written into it.
                routeData = new RouteValueDictionary(routeData);
                foreach (string key in definitionRouteDictionary.Keys)
                {
                    if (!routeData.ContainsKey(key))
                    {
                        routeData.Add(key.ToString(), definitionRouteDictionary[key]);
                    }
                }
            }

			return GetUrl(helper, CatalogRepository.PageLink.Get(catalogKey), routeData, defaultRouteValue);
		}

		public static string GetUrl(UrlHelper helper, PageLinkDefinition pageData, RouteValueDictionary routeData, object defaultRouteValue)
		{
			// A default value replaces any entry already under DefaultParameterName, including one
			// that came from the definition.
			if (defaultRouteValue.Assigned())
			{
			    if (routeData.ContainsKey(pageData.DefaultParameterName))
			    {
			        routeData[pageData.DefaultParameterName] = defaultRouteValue;
			    }
			    else
			    {
			        routeData.Add(pageData.DefaultParameterName, defaultRouteValue);
			    }
			}

			return helper.Action(pageData.Action, pageData.Controller, routeData);
		}
	}
}
