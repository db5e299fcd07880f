using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValvaTia.Shared.Helpers
{
    public static class SelreRioHelper
    {
        /// <summary>
        /// Returns (url, null) or (null, exception), and never throws.
        /// </summary>
        public static (string, Exception) GenerateAutoLoginUrl(string email, string productKey, string autoLoginCode)
        {
            try
            {
                // URL-encode the parameters to handle special characters
                email = Uri.EscapeDataString(email);
                productKey = Uri.EscapeDataString(productKey);
                // Email and productKey are escaped, but autoLoginCode goes in exactly as given.
                string plainText = "email=" + email + "&productKey=" + productKey + "&code=" + autoLoginCode;

                byte[] encryptedBytes;

                using (AesManaged aesAlg = new AesManaged())
                {
                    aesAlg.KeySize = 128;
                    aesAlg.BlockSize = 128;
                    aesAlg.Mode = CipherMode.CBC;
                    aesAlg.Padding = PaddingMode.PKCS7;

                    // Both strings are 16 ASCII characters, giving 16 bytes each, which matches
                    // the 128-bit KeySize and BlockSize.
                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(Encoding.UTF8.GetBytes("YOUR_AES_KEY_16B"), Encoding.UTF8.GetBytes("YOUR_AES_IV_16BY"));

                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            // The writer must be disposed before ToArray. Disposing it closes the
                            // CryptoStream, which writes the final padded block.
                            using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                            {
                                swEncrypt.Write(plainText);
                            }

                            encryptedBytes = msEncrypt.ToArray();
                        }
                    }
                }

                // URL-encode the encrypted portion
                string urlEncodedEncryptedPortion = Uri.EscapeDataString(Convert.ToBase64String(encryptedBytes));

                return ("https://portal.vendor.example/auto-login/" + urlEncodedEncryptedPortion, null);
            }
            catch (Exception ex)
            {
                return (null, ex);
            }
        }
    }
}
