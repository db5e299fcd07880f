using System;
using System.IO;
using System.Xml.Serialization;
using ValvaTia.Shared.Models;

namespace ValvaTia.DbConfig
{
    /// <summary>
    /// Reads the tool's own database settings (server, database, user, the Navigator Web API address) from
    /// DbConfig.xml, an XML copy of DbConfigCls beside the program (or at the path given).
    /// </summary>
    public static class DbConfigHelper
    {
        public const string ConfigFileName = "DbConfig.xml";

        public static string DefaultPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);

        /// <summary>The settings, or null when the file is missing or unreadable.</summary>
        public static DbConfigCls ReadDbConfig(string path)
        {
            path = string.IsNullOrEmpty(path) ? DefaultPath : path;
            if (!File.Exists(path))
                return null;
            try
            {
                using (var stream = File.OpenRead(path))
                    return (DbConfigCls)new XmlSerializer(typeof(DbConfigCls)).Deserialize(stream);
            }
            catch (Exception e)
            {
                logUtil.Error(typeof(DbConfigHelper), "ReadDbConfig", e);
                return null;
            }
        }

        public static void WriteDbConfig(DbConfigCls config, string path)
        {
            path = string.IsNullOrEmpty(path) ? DefaultPath : path;
            using (var stream = File.Create(path))
                new XmlSerializer(typeof(DbConfigCls)).Serialize(stream, config);
        }
    }
}
