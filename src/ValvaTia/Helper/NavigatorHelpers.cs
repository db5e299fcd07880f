using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace ValvaTia.Helper
{
    /// <summary>dbProductName of a DbFields: the ERP a database belongs to, numbered as ParentErpTypeEnum.</summary>
    public enum DataSourceType
    {
        LOGO = ParentErpTypeEnum.parentErpTypeLogo,
        DORLEVEL = ParentErpTypeEnum.parentErpTypeDorlevel,
    }

    /// <summary>RPG_TYPE of a model-management record.</summary>
    public enum RptManagementRecType
    {
        GROUP,
        USERREP,
    }

    /// <summary>RPG_ISOFFLINE of a user-defined model: run live (production) or from its offline copy.</summary>
    public enum DynamicModelOffLineOptionEnum
    {
        PRODUCTION = 0,
        OFFLINE = 1,
    }

    /// <summary>The database servers models may read from: this tool's own server and the linked servers it knows (sp_linkedservers).</summary>
    public class LinkedServerHelper
    {
        /// <summary>The user databases of the tool's server, from which a budget database can be chosen.</summary>
        public List<string> getBudgetDatabasesList()
        {
            List<string> result = new List<string>();
            string error = string.Empty;
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT name FROM sys.databases WHERE database_id > 4 ORDER BY name", null, 0, ref error))
            {
                if (dt != null && dt.Rows != null)
                    foreach (DataRow row in dt.Rows)
                        result.Add(Convert.ToString(row["name"]));
            }
            return result;
        }

        public List<DbFields> linkedServersList()
        {
            List<DbFields> result = new List<DbFields>();
            DbFields localServer = new DbFields();
            localServer.dbDataSource = AppGlobal.appDBInfo.SqlServerName;
            localServer.dbCat = AppGlobal.appDBInfo.DbName;
            localServer.dbProductName = ((int)AppGlobal.parentErpType).ToString();
            localServer.dbName = AppGlobal.appDBInfo.DbName;
            localServer.isLocalDb = true;
            result.Add(localServer);

            string error = string.Empty;
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("EXEC sp_linkedservers", null, 0, ref error))
            {
                if (dt != null && dt.Rows != null)
                    foreach (DataRow row in dt.Rows)
                    {
                        DbFields linkedServer = new DbFields(row);
                        if (linkedServer.dbName != localServer.dbName)
                            result.Add(linkedServer);
                    }
            }
            if (!string.IsNullOrEmpty(error))
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "linkedServersList: " + error, null);
            return result;
        }
    }

    /// <summary>
    /// Symmetric encryption of a model's SQL with a password: AES (Rijndael, 128-bit block) in CBC mode, the key derived
    /// from the password with PBKDF2 and the init vector given; the cipher text is Base64.
    /// </summary>
    public class RijndaelEnhanced
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public RijndaelEnhanced(string passPhrase, string initVector)
        {
            _iv = Encoding.ASCII.GetBytes(initVector);
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(passPhrase, _iv, 1000))
                _key = derive.GetBytes(32);
        }

        public string Encrypt(string plainText)
        {
            using (Rijndael rijndael = Rijndael.Create())
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor(_key, _iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string Decrypt(string cipherText)
        {
            using (Rijndael rijndael = Rijndael.Create())
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor(_key, _iv))
            {
                byte[] cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }

    /// <summary>The agent's settings (SettingsRec), kept as XML in the user's Navigator folder beside NavSmart.xml.</summary>
    public class SettingsHelper
    {
        public static string SettingsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "LOGO", "LogoMindNavigator", "NavSmartAgent.xml");

        public SettingsRec getSettings()
        {
            try
            {
                if (File.Exists(SettingsPath))
                    using (FileStream stream = File.OpenRead(SettingsPath))
                        return (SettingsRec)new XmlSerializer(typeof(SettingsRec)).Deserialize(stream);
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "getSettings", e);
            }
            return new SettingsRec();
        }

        public bool saveSettings(SettingsRec settings, ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
                using (FileStream stream = File.Create(SettingsPath))
                    new XmlSerializer(typeof(SettingsRec)).Serialize(stream, settings);
                return true;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveSettings", e);
                errStr = e.Message;
                return false;
            }
        }
    }
}

namespace ValvaTia
{
    /// <summary>Where a file lives: the machine of a UNC path (\\server\share\...), else this machine.</summary>
    public static class PhysicalPath
    {
        public static string GetTerminalNameWithGivenPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && path.StartsWith(@"\\"))
            {
                string rest = path.Substring(2);
                int slash = rest.IndexOf('\\');
                return (slash < 0 ? rest : rest.Substring(0, slash)).ToUpperInvariant();
            }
            return Environment.MachineName.ToUpperInvariant();
        }
    }
}
