using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Utils.NToolkit;

namespace Dorlevel.Common.Windows.Settings
{    /// <summary>
     /// Ayarlarda Alan Tiplerini Belirleyen Sınıf
     /// </summary>
    public class CustomSettings
    {
        private readonly Dictionary<string, object> _customFieldValues;
        private readonly Dictionary<string, NSettingJsonMetadata> _metadata;

        public CustomSettings(Dictionary<string, object> customFieldValues)
        {
            _customFieldValues = customFieldValues;
            // ayar demo, sınav ekranı uygulamalarında bu olmayabilir !!!!!
            if (_customFieldValues.ContainsKey("Metadata") && _customFieldValues["Metadata"] != null)
            {
                _metadata = Serializer.JSON.Deserialize<Dictionary<string, NSettingJsonMetadata>>(_customFieldValues["Metadata"].ToString(), false);
            }
        }

        public object this[string fieldName]
        {
            get
            {
                object val = null;
                _customFieldValues.TryGetValue(fieldName, out val);
                return val;
            }
            set { _customFieldValues[fieldName] = value; }
        }
        /// <summary>
        /// Ayar Anahtarları
        /// </summary>
        public string[] SettingKeys
        {
            get
            {
                return _customFieldValues.Keys.Where(t => t != "Metadata").ToArray();
            }
        }

        /// <summary>
        /// Ayar Özellik Bilgisi (NSettingAttribute)
        /// </summary>
        /// <param name="key">Ayar Anahtarı</param>
        /// <returns> NSettingAttribute özellik bilgisi</returns>
        public NSettingAttribute SettingAttribute(string key)
        {
            if (_metadata == null)
                return null;
            return _metadata[key].SettingAttribute;
        }

        /// <summary>
        /// Ayar Veri Tipi
        /// </summary>
        /// <param name="key">Ayar Anahtarı</param>
        /// <returns>Dinamik Ayar Veri Tipi</returns>
        public System.Type GetSettingType(string key)
        {
            return _metadata[key].PropertyType;
        }

        /// <summary>
        /// Ayar Koleksiyonu
        /// </summary>
        public Dictionary<string, object> CustomFieldValues
        {
            get { return _customFieldValues; }
        }
    }
}
