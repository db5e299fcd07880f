using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.Framework.Core.DataAccess
{
    /// <summary>
    /// Holds one AES transform pair per instance. The key and IV are fixed when the instance is
    /// constructed.
    /// </summary>
    class SimpleAes
    {
        readonly ICryptoTransform _encryptorTransform;
        readonly ICryptoTransform _decryptorTransform;
        readonly UTF8Encoding _utfEncoder;
        readonly byte[] _key = new byte[32];
        readonly byte[] _vector = new byte[16];

        public SimpleAes()
        {
            var rm = new RijndaelManaged();

            _encryptorTransform = rm.CreateEncryptor(_key, _vector);
            _decryptorTransform = rm.CreateDecryptor(_key, _vector);

            _utfEncoder = new UTF8Encoding();
        }

        /// <summary>
        /// The output uses three decimal digits per byte. For example, bytes 7, 42 and 200 become
        /// "007042200".
        /// </summary>
        public string EncryptToString(string textValue)
        {
            return ByteArrToString(Encrypt(textValue));
        }

        public byte[] Encrypt(string textValue)
        {
            byte[] bytes = _utfEncoder.GetBytes(textValue);
            var ms = new MemoryStream();
            var cs = new CryptoStream(ms, _encryptorTransform, CryptoStreamMode.Write);
            cs.Write(bytes, 0, bytes.Length);
            // This writes the final padded block. Reading ms before this call would leave that
            // block out.
            cs.FlushFinalBlock();

            ms.Position = 0;
            var encrypted = new byte[ms.Length];
            ms.Read(encrypted, 0, encrypted.Length);

            // Closing the CryptoStream also closes ms, so the close has to come after the read.
            cs.Close();
            ms.Close();

            return encrypted;
        }

        public string DecryptString(string encryptedString)
        {
            return Decrypt(StrToByteArray(encryptedString));
        }

        public string Decrypt(byte[] encryptedValue)
        {
            var ms = new MemoryStream();

            var cs = new CryptoStream(ms, _decryptorTransform, CryptoStreamMode.Write);
            cs.Write(encryptedValue, 0, encryptedValue.Length);
            // This strips the padding. It throws CryptographicException unless the input is whole,
            // correctly padded blocks.
            cs.FlushFinalBlock();

            ms.Position = 0;
            var decryptedBytes = new Byte[ms.Length];
            ms.Read(decryptedBytes, 0, decryptedBytes.Length);

            ms.Close();

            return _utfEncoder.GetString(decryptedBytes);
        }

        public byte[] StrToByteArray(string str)
        {
            // The length must be a multiple of three. An empty string or a short last group makes
            // Substring throw, and a group above 255 makes byte.Parse throw.
            var retData = new byte[str.Length / 3];
            int j = 0;
            int i = 0;
            do
            {
                var singleEntry = byte.Parse(str.Substring(j, 3));
                retData[i++] = singleEntry;
                j += 3;
            } while (j < str.Length);

            return retData;
        }

        public string ByteArrToString(byte[] byteArr)
        {
            byte k;
            string temp = "";
            for (int i = 0; i <= byteArr.GetUpperBound(0); i++)
            {
                k = byteArr[i];
                // Each byte is zero-padded to three digits, so StrToByteArray can split the string
                // at fixed widths.
                if (k < 10)
                    temp += "00" + k;
                else if (k < 100)
                    temp += "0" + k;
                else
                    temp += k;
            }
            return temp;
        }
    }
}
