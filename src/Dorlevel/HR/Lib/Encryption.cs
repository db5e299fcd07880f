using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Text;
using System.Web.Security;

namespace Dorlevel.HR.Lib
{
    public static class Encryption
    {
        //The following method could be used to generate a password.
        public static string GeneratePassword(int length)
        {
            var generated = new StringBuilder();

            //0-Numbers, 1-Uppercase,2-Lovercase 0-9 48-58 | A-Z 65-91 | a-z 97-123
            int[,] passNums ={{49,58},{ 65,79 },{ 97,111 },
                                 {49,58},{ 80,91 },{ 112,123 }};

            using (var rnd = new RNGCryptoServiceProvider())
            {
                for (int i = 0; i < length; i++)
                {
                    var num = NextRandom(rnd, 0, 6);
                    generated.Append((char)NextRandom(rnd, passNums[num, 0], passNums[num, 1]));
                }
            }

            return generated.ToString();
        }

        private static int NextRandom(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            var buffer = new byte[4];
            rng.GetBytes(buffer);
            var value = BitConverter.ToUInt32(buffer, 0);
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }

        //Definition of Regular expressions to be found in a given password
        public static bool CheckPassword(string password)
        {
            Regex rgx = new Regex(Regex.Escape(password));
            return (rgx.IsMatch(password));
        }

        //Hashing or Sha512 encryption is prefered when no need to reverse the encryption
        //as there is no remote possibility thast the generated encryption matches 2 different texts/passwords

        public static string EncryptSha512(string text)
        {
            UnicodeEncoding ue = new UnicodeEncoding();
            byte[] hashValue;
            byte[] message = ue.GetBytes(text);

            SHA512Managed hashString = new System.Security.Cryptography.SHA512Managed();
            string hex = "";

            hashValue = hashString.ComputeHash(message);
            foreach (byte x in hashValue)
            {
                hex += String.Format("{0:x2}", x);
            }
            return hex;
        }

        static Encryption()
        {
        }

        public static bool CompareSha512(string text, string hash)
        {
            string newHash = EncryptSha512(text);
            return newHash.Equals(hash);
        }

        public static string GetAes(this string text, bool cipher = true)
        {
            SimpleAES crypt = new SimpleAES();
            if (!cipher)
            {
                return crypt.DecryptString(text);
            }
            return crypt.EncryptToString(text);
        }

        /// <summary>
        /// Does a Two Way Encrypt
        /// </summary>
        private class SimpleAES
        {
            // Change these keys
            private byte[] Key = Encoding.ASCII.GetBytes("AES_KEY_PLACEHOLDER_0123456789AB");
            private byte[] Vector = Encoding.ASCII.GetBytes("AES_IV_PLACEHLDR");

            private System.Security.Cryptography.ICryptoTransform EncryptorTransform, DecryptorTransform;
            private System.Text.UTF8Encoding UTFEncoder;

            public SimpleAES()
            {
                //This is our encryption method
                RijndaelManaged rm = new RijndaelManaged();

                //Create an encryptor and a decryptor using our encryption method, key, and vector.
                EncryptorTransform = rm.CreateEncryptor(this.Key, this.Vector);
                DecryptorTransform = rm.CreateDecryptor(this.Key, this.Vector);

                //Used to translate bytes to text and vice versa
                UTFEncoder = new System.Text.UTF8Encoding();
            }

            /// ----------- The commonly used methods ------------------------------        
            /// Encrypt some text and return a string suitable for passing in a URL.
            public string EncryptToString(string TextValue)
            {
                return ByteArrToString(Encrypt(TextValue));
            }

            /// Encrypt some text and return an encrypted byte array.
            public byte[] Encrypt(string TextValue)
            {
                //Translates our text value into a byte array.
                Byte[] bytes = UTFEncoder.GetBytes(TextValue);

                //Used to stream the data in and out of the CryptoStream.
                MemoryStream memoryStream = new MemoryStream();

                /*
                 * We will have to write the unencrypted bytes to the stream,
                 * then read the encrypted result back from the stream.
                 */
                #region Write the decrypted value to the encryption stream
                CryptoStream cs = new CryptoStream(memoryStream, EncryptorTransform, CryptoStreamMode.Write);
                cs.Write(bytes, 0, bytes.Length);
                cs.FlushFinalBlock();
                #endregion

                #region Read encrypted value back out of the stream
                memoryStream.Position = 0;
                byte[] encrypted = new byte[memoryStream.Length];
                memoryStream.Read(encrypted, 0, encrypted.Length);
                #endregion

                //Clean up.
                cs.Close();
                memoryStream.Close();

                return encrypted;
            }

            /// The other side: Decryption methods
            public string DecryptString(string EncryptedString)
            {
                return Decrypt(StrToByteArray(EncryptedString));
            }

            /// Decryption when working with byte arrays.    
            public string Decrypt(byte[] EncryptedValue)
            {
                #region Write the encrypted value to the decryption stream
                MemoryStream encryptedStream = new MemoryStream();
                CryptoStream decryptStream = new CryptoStream(encryptedStream, DecryptorTransform, CryptoStreamMode.Write);
                decryptStream.Write(EncryptedValue, 0, EncryptedValue.Length);
                decryptStream.FlushFinalBlock();
                #endregion

                #region Read the decrypted value from the stream.
                encryptedStream.Position = 0;
                Byte[] decryptedBytes = new Byte[encryptedStream.Length];
                encryptedStream.Read(decryptedBytes, 0, decryptedBytes.Length);
                encryptedStream.Close();
                #endregion
                return UTFEncoder.GetString(decryptedBytes);
            }

            /// Convert a string to a byte array.
            // The byte values are laid out as a long string of numbers so they can be passed in a URL
            // (three per byte - numbers less than 100 are padded).
            public byte[] StrToByteArray(string str)
            {
                byte val;
                byte[] byteArr = new byte[str.Length / 3];
                int i = 0;
                int j = 0;
                do
                {
                    val = byte.Parse(str.Substring(i, 3));
                    byteArr[j++] = val;
                    i += 3;
                }
                while (i < str.Length);
                return byteArr;
            }

            // Same layout as above, in the other direction.
            public string ByteArrToString(byte[] byteArr)
            {
                byte val;
                string tempStr = "";
                for (int i = 0; i <= byteArr.GetUpperBound(0); i++)
                {
                    val = byteArr[i];
                    if (val < (byte)10)
                    {
                        tempStr += "00" + val.ToString();
                    }
                    else if (val < (byte)100)
                    {
                        tempStr += "0" + val.ToString();
                    }
                    else
                    {
                        tempStr += val.ToString();
                    }
                }
                return tempStr;
            }
        }


    }
}
