using System;
using Dorlevel.Framework.Web.Cache;

namespace Dorlevel.HR.Web.Attribute
{
    public class HrMetaDataReader : IMetaDataReaderProvider
    {
        public PropertyMetaData GetPropertyMetaData(Type modelType, string propertyName)
        {
            // Delegates to HRMetaDataCache; no caching happens here.
            return HRMetaDataCache.GetPropertyMetaData(modelType, propertyName);
        }
    }
}
