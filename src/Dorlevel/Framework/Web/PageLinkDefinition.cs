using System.Web.Routing;

namespace Dorlevel.Framework.Web
{
	public class PageLinkDefinition
	{
		public string CatalogKey { get; set; }
		public string Action { get; set; }
		public string Controller { get; set; }
		public string DefaultParameterName { get; set; }
		public RouteValueDictionary RouteDictionary { get; set; }

		public PageLinkDefinition()
		{
			// Defaults to "id", matching the {id} segment of the standard MVC route.
			DefaultParameterName = "id";
		}
	}
}
