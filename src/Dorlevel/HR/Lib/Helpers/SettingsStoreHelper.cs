using Dorlevel.HR.SettingsService.Contracts;

namespace Dorlevel.HR.Lib.Helpers
{
    public sealed class SettingsStoreHelper
    {
        /// <summary>
        /// Created once at type initialization; Instance always returns this object.
        /// </summary>
        private static readonly SettingsStoreHelper _instance = new SettingsStoreHelper();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>SettingsStoreHelper.</returns>
        public static SettingsStoreHelper Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Sets the custom setting.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the setting was stored, <c>false</c> if the store is unreachable.</returns>
        public bool SetCustomSetting(string key, object value)
        {
            // Ping first so an unreachable store yields false instead of a Set attempt.
            if (!SettingsStore.Ping()) return false;

            SettingsStore.Set(key, value);
            return true;
        }

        /// <summary>
        /// Gets the custom setting.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">The key.</param>
        /// <returns>T.</returns>
        public T GetCustomSetting<T>(string key)
            where T : class
        {
            // No ping check here, unlike SetCustomSetting; whatever SettingsStore.Get returns is
            // passed through.
            return SettingsStore.Get<T>(key);
        }
    }
}
