/*
 * Returns lookup lists for a catalog key and keeps them in a static dictionary guarded by one
 * lock. Calls without route values use the definition's own route values and are cached for the
 * life of the process. Calls with route values always query the provider and are never cached.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Common.Data.Interfaces;

namespace Dorlevel.Framework.Web
{
	public class SelectionDataProvider
	{
		private static readonly Dictionary<string, object> _selectionData = new Dictionary<string, object>();
		private static object _lock = new object();

		public static IEnumerable GetData(string catalogKey, Dictionary<string, object> routeDictionary = null)
		{
			// The lock also covers the provider call, so a slow provider holds up every caller.
			lock (_lock)
			{
				if (routeDictionary != null || !_selectionData.ContainsKey(catalogKey))
				{
					LookUpDefinition lookUp = CatalogRepository.LookUp.Get(catalogKey);
					var dataProvider = ObjectCache.Get<ISelectionDataProvider>(TypeCache.Get(lookUp.ProviderType));

					var items = dataProvider.GetList(lookUp.EntityName, routeDictionary ?? Extension.ToDictionary(lookUp.RouteDictionary));

					if (routeDictionary == null)
						_selectionData.Add(catalogKey, items);

					return items;
				}
				else
				{
					return _selectionData[catalogKey] as IEnumerable;
				}
			}
		}

	}
}
