using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ValvaTia.Shared.Exceptions;

namespace ValvaTia.Shared.Helpers
{
    public static class NavLicenseHelper
    {
        /// <summary>
        /// Each call rereads LogoDb.xml and overwrites the shared
        /// LicenseHelper.LicenseRestServerAddress before querying. A missing file or malformed XML
        /// throws.
        /// </summary>
        public static bool HasLicense()
        {
            var configFilePath = GetLogoDbXmlFilePath();

            LicenseHelper.LicenseRestServerAddress = GetLicenseRestServiceAddress(configFilePath);

            return LicenseHelper.GetBoolValue(4553);
        }

        private static string GetLogoDbXmlFilePath()
        {
            var currentDirPath = AppDomain.CurrentDomain.BaseDirectory;

            var dirInfo = new DirectoryInfo(currentDirPath);
            // Looks one directory above the base directory, then two above, and uses backslash
            // separators. If neither file exists, the exception names only the second path.
            var xmlFilePath = $"{dirInfo.Parent.FullName}\\{"LogoDb"}.xml";

            if (!File.Exists(xmlFilePath))
            {
                xmlFilePath = $"{dirInfo.Parent.Parent.FullName}\\{"LogoDb"}.xml";

                if (!File.Exists(xmlFilePath))
                {
                    throw new Exception("LogoDb.xml not found at path"+ xmlFilePath);
                }
            }

            return xmlFilePath;
        }

        private static string GetLicenseRestServiceAddress(string configFilePath)
        {
            string licenseRestServiceAddress;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(configFilePath);
                string licenseServerIpAddress = xmlDocument.ChildNodes.Item(1).FirstChild.Attributes.GetNamedItem("Ip").Value;
                string restPort = xmlDocument.ChildNodes.Item(1).FirstChild.Attributes.GetNamedItem("RestPort").Value;
                licenseRestServiceAddress = $"http://{licenseServerIpAddress}:{restPort}";
            }
            catch (Exception ex)
            {
                throw new Exception("GetLicenseRestServiceAddress: " + ex.Message);
            }

            return licenseRestServiceAddress;

        }

        public static bool CheckDorlevelLicence(string path)
        {
            try
            {
                // Once the fixed cutoff has passed, this always returns false without reading the
                // file.
                var dorlevelLicenceCheckStopDate = new DateTime(2022, 8, 1);
                if (DateTime.Now >= dorlevelLicenceCheckStopDate) return false;
                var dorlevelSettingsFile = Path.Combine(path, "settings.json");
                if (!File.Exists(dorlevelSettingsFile)) return false;
                using (var streamReader = new StreamReader(dorlevelSettingsFile))
                {
                    string json = streamReader.ReadToEnd();
                    var data = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
                    // True only when settings.json maps "checkLicence" to the string "1". Any read
                    // or parse failure gives false.
                    return data.TryGetValue("checkLicence", out string checkLicenceValue) && checkLicenceValue == "1";
                }
            }
            catch(Exception){
                return false;
            }
        }

        /// <summary>
        /// Returns (key, code, null) on success or (null, null, exception) on any failure, and
        /// never throws.
        /// </summary>
        public static (string, string, Exception) GetProductKeyAndAutoLoginCode()
        {
            try
            {
                var configFilePath = GetLogoDbXmlFilePath();

                LicenseHelper.LicenseRestServerAddress = GetLicenseRestServiceAddress(configFilePath);

                // This is 0 when the flag can't be read, so the returned code is then "0".
                int autoLoginCode= LicenseHelper.GetIntegerValue(20926);
                string productKeyVal = LicenseHelper.GetStringValue(4517); // product key
                if (string.IsNullOrWhiteSpace(productKeyVal))
                {
                    throw new LicenseException("Ürün anahtarı bulunamadı.");
                }
                // Only the text before the first ';' is returned, so "A;B" gives "A".
                var parts = productKeyVal.Split(';');
                if(parts.Length < 1)
                {
                    throw new LicenseException("Ürün anahtarı bulunamadı.");
                }
                return (parts[0], autoLoginCode.ToString(), null);

            }catch(Exception ex)
            {
                return (null,null,ex);
            }
        }
    }
}
