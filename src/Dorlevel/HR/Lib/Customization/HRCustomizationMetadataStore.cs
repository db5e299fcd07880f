using Dorlevel.HR.SettingsService.Contracts;

using UIBoilerplate;

namespace Dorlevel.HR.Lib.Customization
{
    /// <summary>
    /// Keeps customization metadata in SettingsStore under the caller's key.
    /// </summary>
    public class HRCustomizationMetadataStore : ICustomizationMetadataStore
    {
        public CustomizationMetadata Get(string key)
        {
            return SettingsStore.Get<CustomizationMetadata>(key);
        }

        public void Set(string key, CustomizationMetadata customizationMetadata)
        {
            SettingsStore.Set<CustomizationMetadata>(key, customizationMetadata);
        }

        public void Remove(string key)
        {
            SettingsStore.Remove(key);
        }

        public bool Exists(string key)
        {
            return SettingsStore.Exists(key);
        }
    }

    public class CustomizationValidatorHelper
    {
        /// <summary>
        /// Expects an entry to exist for the key, and reads its Required flag directly.
        /// </summary>
        public static bool IsRequired(string key)
        {
            var customizationStoreEntry = SettingsStore.Get<CustomizationMetadata>(key);
            return customizationStoreEntry.Required;
        }
     
    }
}
