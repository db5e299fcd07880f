using System;
using System.Collections.Generic;
using Dorlevel.Common.Products.Models;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Metadata
{
    public class NModelValidator
    {
        private static readonly NModelValidationProvider _provider;

        /// <summary>
        /// Reads the provider type name once per process. The first setting key wins, and the
        /// second is only a fallback. With neither set, the base NModelValidationProvider is used.
        /// </summary>
        static NModelValidator()
        {
            #region initialize _provider

            string providerName = NAppSettings.ReadSetting("web-controls.modelvalidator", "");

            if (providerName.NotAssigned())
                providerName = NAppSettings.ReadSetting("web-controls.modelvalidationprovider", "");

            if (!String.IsNullOrEmpty(providerName))
            {
                // The name must resolve through Type.GetType, and the type must derive from
                // NModelValidationProvider or the cast throws. Either case breaks type
                // initialization.
                Type providerType = Type.GetType(providerName);
                if (providerType != null)
                {
                    _provider = (NModelValidationProvider)Activator.CreateInstance(providerType);
                }
            }
            else
            {
                _provider = new NModelValidationProvider();
            }

            #endregion
        }

        /// <summary>
        /// Every call goes to the single shared provider chosen in the static constructor.
        /// </summary>
        public static IEnumerable<MNotificationMessage> Validate(object model)
        {
            return _provider.Validate(model);
        }

        public static IEnumerable<MNotificationMessage> Validate(object model, string propertyName)
        {
            return _provider.Validate(model, propertyName);
        }
    }
}
