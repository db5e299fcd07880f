using System;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace Dorlevel.Utils
{
    /// <summary>
    /// SSO servisinin kayıt defterine yazdığı ayarlar
    /// </summary>
    public class SSOSettings
    {
        public string ServiceAddress { get; set; }
        public string ConnectionString { get; set; }
        public string CustomerID { get; set; }
        public string ProgramDir { get; set; }
        public bool PrgEntegre { get; set; }
    }

    public class NetOpenXInfo
    {
        public bool Registred { get; set; }
        public string Path { get; set; }
    }

    public static class UtiliyExtentions
    {
        public const string DateFormatString = "yyyy-MM-dd HH:mm:ss";

        internal static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            DateFormatString = DateFormatString,
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        private static readonly string[] Versions = { "9.0", "8.0", "7.0" };

        public static bool isAssigned(this object value)
        {
            if (value == null || value is DBNull)
                return false;
            var str = value as string;
            return str == null || !string.IsNullOrWhiteSpace(str);
        }

        public static bool isAssigned(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool isNotAssigned(this object value)
        {
            return !isAssigned(value);
        }

        public static bool isNotAssigned(this string value)
        {
            return !isAssigned(value);
        }

        public static string Base64Decode(this string value)
        {
            if (value == null)
                return null;
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        public static string Base64Encode(this string value)
        {
            if (value == null)
                return null;
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// HKLM\Software\Dorlevel\{9.0|8.0|7.0}\Sso anahtarındaki SSO ayarları; anahtar yoksa null (SSO servisi kurulu/çalışır değil)
        /// </summary>
        public static SSOSettings GetSSOSettings()
        {
            using (var key = OpenSsoKey())
            {
                if (key == null)
                    return null;

                var settings = new SSOSettings
                {
                    ServiceAddress = key.GetValue("Address") as string ?? key.GetValue("ServiceAddress") as string,
                    ConnectionString = key.GetValue("ConnectionString") as string,
                    CustomerID = key.GetValue("CustomerID") as string,
                    ProgramDir = key.GetValue("ProgramDir") as string,
                    PrgEntegre = string.Equals(Convert.ToString(key.GetValue("PrgEntegre")), "1") || string.Equals(Convert.ToString(key.GetValue("PrgEntegre")), bool.TrueString, StringComparison.OrdinalIgnoreCase)
                };
                return isAssigned(settings.ConnectionString) ? settings : null;
            }
        }

        /// <summary>
        /// NetOpenX (ERP COM kütüphanesi) bu makinede kayıtlı mı?
        /// </summary>
        public static NetOpenXInfo NetOpenXRegistred()
        {
            var info = new NetOpenXInfo();
            try
            {
                using (var key = Registry.ClassesRoot.OpenSubKey(@"NetOpenX50.Kernel\CLSID"))
                {
                    info.Registred = key != null;
                }
                info.Path = GetDorlevelProgramDizin();
            }
            catch (System.Security.SecurityException)
            {
                info.Registred = false;
            }
            return info;
        }

        public static string GetDorlevelProgramDizin()
        {
            var settings = GetSSOSettings();
            if (settings != null && isAssigned(settings.ProgramDir))
                return settings.ProgramDir;
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetCustomerID()
        {
            var settings = GetSSOSettings();
            return settings != null ? settings.CustomerID : null;
        }

        public static bool IsPrgEntegre()
        {
            var settings = GetSSOSettings();
            return settings != null && settings.PrgEntegre;
        }

        /// <summary>
        /// Firma içi lisans: lisans sunucusu yok, lisans yok
        /// </summary>
        public static bool IsInternalLic()
        {
            return false;
        }

        /// <summary>
        /// Temelset lisansı: lisans sunucusu yok, lisans bulunamadı
        /// </summary>
        public static bool IsExistTemelsetLic()
        {
            return false;
        }

        private static RegistryKey OpenSsoKey()
        {
            foreach (var version in Versions)
            {
                var key = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\Dorlevel\{0}\Sso", version));
                if (key != null)
                    return key;
            }
            return null;
        }
    }
}
