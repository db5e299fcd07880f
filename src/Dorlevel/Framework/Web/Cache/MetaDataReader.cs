using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Web.Cache
{
    public class MetaDataReader
    {
        static readonly IMetaDataReaderProvider _provider;
        
        /// <summary>
        /// The setting must name a type that Type.GetType can resolve and that implements
        /// IMetaDataReaderProvider. Otherwise this constructor throws and the class cannot be used.
        /// </summary>
        static MetaDataReader()
        {
            string provider = NAppSettings.ReadSetting<string>("web.cache.metadata-reader", null);

            if (provider.Assigned())
            {
                _provider = (IMetaDataReaderProvider)Activator.CreateInstance(Type.GetType(provider));
            }

            // With no setting, the default reflection-based reader is used.
            if (_provider.NotAssigned())
            {
                _provider = new DefaultMetaDataReader();
            }
        }

        public static PropertyMetaData GetPropertyMetaData(Type modelType, string propertyName)
        {
            return _provider.GetPropertyMetaData(modelType, propertyName);
        }
    }
}
