using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValvaTia.Shared.Helpers
{
    /// <summary>
    /// Rijndael (AES, CBC, PKCS7) ile metin şifreleme.
    /// </summary>
    public static class RijndaelHelper
    {
        public static string EncryptStringToBytesAsBase64(string plainText, byte[] key, byte[] iv)
        {
            return Convert.ToBase64String(EncryptStringToBytes(plainText, key, iv));
        }

        public static byte[] EncryptStringToBytes(string plainText, byte[] key, byte[] iv)
        {
            if (plainText == null) throw new ArgumentNullException(nameof(plainText));
            if (key == null || key.Length == 0) throw new ArgumentNullException(nameof(key));
            if (iv == null || iv.Length == 0) throw new ArgumentNullException(nameof(iv));

            using (var rijndael = new RijndaelManaged { Key = key, IV = iv, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var buffer = new MemoryStream())
            {
                using (var stream = new CryptoStream(buffer, rijndael.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(plainText);
                    stream.Write(bytes, 0, bytes.Length);
                }
                return buffer.ToArray();
            }
        }
    }
}
