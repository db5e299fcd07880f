using System;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.HR.Lib.Helpers.LFlow
{
    /// <summary>
    /// Rijndael in CBC mode, with the key and IV built into the class. Every instance transforms
    /// the same way, so output from one instance decrypts on another.
    /// </summary>
    public class VolatileCipher
    {
        private ICryptoTransform encryptor;

        private ICryptoTransform decryptor;

        private UTF8Encoding encoder;

        public VolatileCipher()
        {
            var key = new byte[16]; //Fixed Key placeholder
            SetEDParameters(key);
        }

        /// <summary>
        /// Encrypts appKey, a minute timestamp and text with the fixed key
        /// </summary>
        public static string EncryptString(string appKey, string text = null)
        {
            // The payload is Base64-encoded as UTF-8, then encrypted and Base64-encoded again.
            // DecryptString undoes both layers in reverse order.
            VolatileCipher volatileCipher = new VolatileCipher();
            var encodedString = VolatileCipherHelper.InitiateString(appKey, text);
            encodedString = Convert.ToBase64String(Encoding.UTF8.GetBytes(encodedString));
            return volatileCipher.Encrypt(encodedString);
        }

        /// <summary>
        /// Decrypts with Fixed key
        /// </summary>
        public static string DecryptString(string encryptedString)
        {
            // Input that is not valid Base64, or that fails padding on decryption, throws an
            // exception instead of returning a result.
            VolatileCipher volatileCipher = new VolatileCipher();
            var decodedString = volatileCipher.Decrypt(encryptedString);
            return Encoding.UTF8.GetString(Convert.FromBase64String(decodedString));
        }

        public static bool CheckEncryptedStringValid(string appKey, string encryptedString, out string privateKey)
        {
            // Decryption or decoding errors throw here rather than returning false.
            VolatileCipher volatileCipher = new VolatileCipher();
            var decodedString = volatileCipher.Decrypt(encryptedString);
            decodedString = Encoding.UTF8.GetString(Convert.FromBase64String(decodedString));
            return VolatileCipherHelper.CheckWord(appKey, decodedString,out privateKey);
        }

        public void SetEDParameters(byte[] keyBytes)
        {
            // The key passed in must be a legal Rijndael length: 16, 24 or 32 bytes.
            var fullIV = new byte[16]; //Fixed IV placeholder

            var rijIV = new RijndaelManaged();
            rijIV.Mode = CipherMode.CBC;
            rijIV.KeySize = 128;

            encryptor = rijIV.CreateEncryptor(keyBytes, fullIV);
            decryptor = rijIV.CreateDecryptor(keyBytes, fullIV);
            encoder = new UTF8Encoding();
        }

        public string Encrypt(string unencrypted)
        {
            // PKCS7 padding is the default, so output grows to whole 16-byte blocks. For example,
            // 5 input bytes become 16 bytes, which is 24 Base64 characters.
            return Convert.ToBase64String(Encrypt(encoder.GetBytes(unencrypted)));
        }

        public string Decrypt(string encrypted)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(encrypted)));
        }

        public byte[] Encrypt(byte[] buffer)
        {
            return Transform(buffer, encryptor);
        }

        public byte[] Decrypt(byte[] buffer)
        {
            return Transform(buffer, decryptor);
        }

        protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            var stream = new System.IO.MemoryStream();
            // Disposing the CryptoStream writes the final padded block. The array is read only
            // after the using block, so that block is included.
            using (var cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }

            return stream.ToArray();
        }
    }
}
