using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Servisler arası güvenilir anahtar (token) şifreleme: AES, anahtar "LogoCryptKey" ayarından (yoksa makine adından) türetilir.
    /// </summary>
    public class LogoCrypt
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public LogoCrypt()
        {
            var secret = ConfigurationManager.AppSettings["LogoCryptKey"];
            if (string.IsNullOrEmpty(secret))
                secret = Environment.MachineName;
            using (var derive = new Rfc2898DeriveBytes(secret, Encoding.UTF8.GetBytes("Dorlevel.LogoCrypt"), 1000))
            {
                key = derive.GetBytes(32);
                iv = derive.GetBytes(16);
            }
        }

        public string Encrypt(string value)
        {
            if (value == null)
                return null;
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(key, iv))
            {
                var data = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string Decrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(key, iv))
            {
                var data = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
