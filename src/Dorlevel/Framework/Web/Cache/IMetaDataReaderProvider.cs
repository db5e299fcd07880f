using System;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Cache
{
    public interface IMetaDataReaderProvider
    {
        /// <summary>
        /// Looks up metadata for one named property on the given model type.
        /// </summary>
        PropertyMetaData GetPropertyMetaData(Type modelType, string propertyName);
    }

}
