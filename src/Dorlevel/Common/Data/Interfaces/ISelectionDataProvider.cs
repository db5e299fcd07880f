using System.Collections;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Common.Data.Interfaces
{
	public interface ISelectionDataProvider
	{
        /// <summary>
        /// Returns the selectable items for the named entity; routeDictionary may be omitted.
        /// </summary>
        IList GetList(string entityName, Dictionary<string, object> routeDictionary = null);
	}

    public interface IMultiTenantSelectionDataProvider : ISelectionDataProvider
    {
        string GetCacheKey(string catalogKey);
    }
}
