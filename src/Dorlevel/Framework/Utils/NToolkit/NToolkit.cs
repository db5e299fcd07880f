using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Dorlevel.Framework.Utils.NToolkit
{
    /// <summary>
    /// Şifreleme yardımcıları. DorlevelEncrypt aynı girdiye hep aynı sonucu verir (veritabanında şifreli aranan alanlar için);
    /// anahtar "DorlevelCryptKey" ayarından (yoksa sabit ürün anahtarından) türetilir.
    /// </summary>
    public static class Security
    {
        private const string DefaultSecret = "Dorlevel.Framework.Utils.NToolkit";

        private static byte[] Derive(string purpose, int length)
        {
            var secret = ConfigurationManager.AppSettings["DorlevelCryptKey"];
            if (string.IsNullOrEmpty(secret))
                secret = DefaultSecret;
            using (var derive = new Rfc2898DeriveBytes(secret, Encoding.UTF8.GetBytes(purpose), 1000))
                return derive.GetBytes(length);
        }

        private static string Encrypt(SymmetricAlgorithm algorithm, string value)
        {
            if (value == null)
                return null;
            using (algorithm)
            using (var enc = algorithm.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Decrypt(SymmetricAlgorithm algorithm, string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            using (algorithm)
            using (var dec = algorithm.CreateDecryptor())
            {
                var data = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static SymmetricAlgorithm DorlevelAlgorithm()
        {
            var aes = Aes.Create();
            aes.Key = Derive("DorlevelEncrypt.Key", 32);
            aes.IV = Derive("DorlevelEncrypt.IV", 16);
            return aes;
        }

        private static SymmetricAlgorithm DesAlgorithm()
        {
            var des = TripleDES.Create();
            des.Key = Derive("DESEncrypt.Key", 24);
            des.IV = Derive("DESEncrypt.IV", 8);
            return des;
        }

        public static string DorlevelEncrypt(this string value)
        {
            return Encrypt(DorlevelAlgorithm(), value);
        }

        public static string DorlevelDecrypt(this string value)
        {
            return Decrypt(DorlevelAlgorithm(), value);
        }

        public static string DESEncrypt(string value)
        {
            return Encrypt(DesAlgorithm(), value);
        }

        public static string DESDecrypt(string value)
        {
            return Decrypt(DesAlgorithm(), value);
        }
    }

    /// <summary>
    /// Türkçe karakterlerin Latin-1 (ISO-8859-1/Windows-1252) karşılıkları ile dönüşümü: eski veritabanları Türkçe harfleri
    /// Latin-1 kod sayfasında ğ→ð, ı→ý, ş→þ, İ→Ý, Ş→Þ, Ğ→Ð olarak saklar
    /// </summary>
    public static class Formatter
    {
        private const string Turkish = "ğĞıİşŞ";
        private const string Latin1 = "ðÐýÝþÞ";

        public static string Latin1ToTurkish(string value)
        {
            return Map(value, Latin1, Turkish);
        }

        public static string TurkishToLatin1(string value)
        {
            return Map(value, Turkish, Latin1);
        }

        private static string Map(string value, string from, string to)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            var chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int idx = from.IndexOf(chars[i]);
                if (idx >= 0)
                    chars[i] = to[idx];
            }
            return new string(chars);
        }
    }

    /// <summary>
    /// Ürünlerin veritabanı kullanıcı bilgileri: HKLM\Software\Dorlevel\{sürüm}\{paket} anahtarındaki
    /// "VeriTabaniKullanicisi" ve "VeriTabaniSifresi" değerleri (Mono'nun kayıt defteri; README'deki kurulum adımı yazar)
    /// </summary>
    public static class DorlevelRegistry
    {
        private static readonly string[] Versions = { "9.0", "8.0", "7.0" };

        public static string GetDBUserName(DorlevelPackage package, DorlevelPackageVersion version)
        {
            return ReadValue(package, version, "VeriTabaniKullanicisi");
        }

        public static string GetDBPassword(DorlevelPackage package, string userName, DorlevelPackageVersion version)
        {
            var user = ReadValue(package, version, "VeriTabaniKullanicisi");
            if (!string.IsNullOrEmpty(userName) && !string.Equals(user, userName, StringComparison.OrdinalIgnoreCase))
                return null;
            return ReadValue(package, version, "VeriTabaniSifresi");
        }

        public static string PackageKeyName(DorlevelPackage package)
        {
            switch (package)
            {
                case DorlevelPackage.HR:
                    return "Personel";
                default:
                    return package.ToString();
            }
        }

        private static IEnumerable<string> VersionKeys(DorlevelPackageVersion version)
        {
            switch (version)
            {
                case DorlevelPackageVersion.Dorlevel50:
                    return new[] { "5.0" };
                case DorlevelPackageVersion.Dorlevel70:
                    return new[] { "7.0" };
                case DorlevelPackageVersion.Dorlevel80:
                    return new[] { "8.0" };
                default:
                    return Versions;
            }
        }

        private static string ReadValue(DorlevelPackage package, DorlevelPackageVersion version, string name)
        {
            foreach (var ver in VersionKeys(version))
            {
                using (var key = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\Dorlevel\{0}\{1}", ver, PackageKeyName(package))))
                {
                    if (key == null)
                        continue;
                    var value = key.GetValue(name) as string;
                    if (value != null)
                        return value;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// XML serileştirme; ikili serileştiricilerin bilinen temel türleri (BaseSerilizableTypes) burada toplanır
    /// </summary>
    public static class Serializer
    {
        private static readonly List<Type> baseSerializableTypes = new List<Type>();

        public static IEnumerable<Type> BaseSerilizableTypes
        {
            get
            {
                lock (baseSerializableTypes)
                    return baseSerializableTypes.ToArray();
            }
        }

        public static void AddBaseSerializableType(Type type)
        {
            lock (baseSerializableTypes)
            {
                if (!baseSerializableTypes.Contains(type))
                    baseSerializableTypes.Add(type);
            }
        }

        public static string XmlSerialize(object value, Type[] extraTypes)
        {
            if (value == null)
                return null;

            var serializer = extraTypes == null ? new XmlSerializer(value.GetType()) : new XmlSerializer(value.GetType(), extraTypes);
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T XmlDeserialize<T>(string xml, Type[] extraTypes)
        {
            if (string.IsNullOrEmpty(xml))
                return default(T);

            var serializer = extraTypes == null ? new XmlSerializer(typeof(T)) : new XmlSerializer(typeof(T), extraTypes);
            using (var reader = new StringReader(xml))
                return (T)serializer.Deserialize(reader);
        }

        public static T XmlDeserialize<T>(Stream stream, Type[] extraTypes)
        {
            if (stream == null)
                return default(T);

            var serializer = extraTypes == null ? new XmlSerializer(typeof(T)) : new XmlSerializer(typeof(T), extraTypes);
            using (stream)
                return (T)serializer.Deserialize(stream);
        }

        /// <summary>
        /// JSON serileştirme (ayar editörleri izleme ayarlarını JSON metin olarak saklar)
        /// </summary>
        public static class JSON
        {
            public static string Serialize(object value)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }

            /// <summary>
            /// throwOnError false ise çözülemeyen metin için default(T) döner
            /// </summary>
            public static T Deserialize<T>(string json, bool throwOnError)
            {
                if (string.IsNullOrEmpty(json))
                    return default(T);
                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
                }
                catch (Newtonsoft.Json.JsonException)
                {
                    if (throwOnError)
                        throw;
                    return default(T);
                }
            }
        }
    }
}
