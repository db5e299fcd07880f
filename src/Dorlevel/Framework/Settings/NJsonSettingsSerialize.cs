using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// json format setting serileştirici 
    /// </summary>
    [ComVisible(false)]
    public class NJsonSettingSerializer : NSettingsSerializer
    {
        /// <summary>
        /// Holds the text that Serialize produces and Deserialize reads; nothing is written to
        /// disk.
        /// </summary>
        private string _jsonData;

        public NJsonSettingSerializer(Type settingType)
            : base(settingType)
        {

        }

        /// <summary>
        /// json data
        /// </summary>
        public string JsonData
        {
            get { return _jsonData; }
            set
            {
                _jsonData = value;
            }
        }

        public override void Serialize(NSettingsBase settings)
        {
            var metadata = GetJsonMetadata(settings);


            JsonData = JsonConvert.SerializeObject(settings, new JsonSerializerSettings { Converters = new List<JsonConverter>() { new NJsonSettingsConverter(metadata) } });
        }

        public override NSettingsBase Deserialize()
        {
            // JsonData must hold JSON before this is called. Reading does not use the converter,
            // and the extra Metadata member is ignored unless the settings type declares a
            // matching property.
            return (NSettingsBase)JsonConvert.DeserializeObject(JsonData, _settingType);
        }
    }
}
