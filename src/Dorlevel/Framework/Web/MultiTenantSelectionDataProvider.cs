using System.Collections;
using Dorlevel.Common.Data.Interfaces;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web
{
	public class MultiTenantSelectionDataProvider
	{
		private static object _lock = new object();

		public static IList GetData(string catalogKey, System.Collections.Generic.Dictionary<string, object> routeDictionary = null)
		{
			LookUpDefinition lookUp = CatalogRepository.LookUp.Get(catalogKey);

			var caller = ObjectCache.Get<IMultiTenantSelectionDataProvider>(TypeCache.Get(lookUp.ProviderType));

			if (lookUp.UseSelectionDataCache)
			{
				var dataCacheKey = caller.GetCacheKey(catalogKey);

				// The lock makes the cache check and fill one step, so concurrent first requests
				// build the list once. One lock is shared across all catalog keys.
				lock (_lock)
				{
					var items = NCache.Current.Get<IList>(dataCacheKey);

					if (items.NotAssigned())
					{
						// A caller-supplied routeDictionary replaces the lookup's configured one
						// entirely.
						var list = ((ISelectionDataProvider)caller).GetList(lookUp.EntityName, routeDictionary ?? Extension.ToDictionary(lookUp.RouteDictionary));
						NCache.Current.Put(dataCacheKey, list);
						return list;
					}
					return items;
				}
			}
			return ((ISelectionDataProvider)caller).GetList(lookUp.EntityName, routeDictionary ?? Extension.ToDictionary(lookUp.RouteDictionary));
		}

	}
}
