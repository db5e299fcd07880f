using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Dorlevel.Framework.Utils.Extensions;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// .Net config dosyası setting serileştiricisi
    /// </summary>
    [ComVisible(false)]
    public class NAppConfigSettingSerializer : NSettingsSerializer
    {
        /// <summary>
        /// Path used both as the write target of Serialize and the read source of Deserialize.
        /// </summary>
        private string _fileName;

        public NAppConfigSettingSerializer(Type type, string fileName)
            : base(type)
        {
            _fileName = fileName;
        }

        public override void Serialize(NSettingsBase settings)
        {
            List<KeyValuePair<string, object>> values = GetValues(settings);
            AppConfig appConfig = new AppConfig();
            foreach (var sett in values)
            {
                appConfig.Items.Add(new AppConfigItem
                {
                    Key = sett.Key,
                    Value = sett.Value.ToString()
                });
            }

            // GetDirectoryName returns an empty string for a bare file name, so a file in the
            // working directory needs no folder creation.
            string directory = Path.GetDirectoryName(_fileName);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            // XmlWriter.Create replaces any existing file, so the whole file is rewritten from the
            // current values.
            using (XmlWriter writer = XmlWriter.Create(_fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AppConfig));
                // An empty namespace entry stops the serializer from adding xsi and xsd
                // declarations, so the root looks like a plain appSettings section.
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
                serializer.Serialize(writer, appConfig, namespaces);
                writer.Flush();
                writer.Close();
            }
        }

        public override NSettingsBase Deserialize()
        {
            AppConfig appConfig = null;
            // Throws if the file does not exist; there is no fallback to default values.
            using (XmlReader reader = XmlReader.Create(_fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AppConfig));
                appConfig = (AppConfig)serializer.Deserialize(reader);
            }
            NSettingsBase settings = (NSettingsBase)Activator.CreateInstance(_settingType);
            List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();
            foreach (var item in appConfig.Items)
            {
                // Values stay strings here; SetValues converts each one to its property type.
                items.Add(new KeyValuePair<string, object>(item.Key, item.Value));
            }
            SetValues(settings, items);

            return settings;
        }

        [XmlRoot("appSettings")]
        public class AppConfig
        {
            public AppConfig()
            {
                Items = new List<AppConfigItem>();
            }

            /// <summary>
            /// XmlElement on the list writes each item as an add element directly under the root,
            /// with no wrapper element.
            /// </summary>
            [XmlElement("add")]
            public List<AppConfigItem> Items { get; set; }
        }

        public class AppConfigItem
        {
            [XmlAttribute("key")]
            public string Key { get; set; }
            [XmlAttribute("value")]
            public string Value { get; set; }
        }
    }
}
