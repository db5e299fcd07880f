using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValvaTia.Auth {
    public class nstutl {
        private const String s1 = "";
        private const String p1 = "";

        public static String GetTxt(String text) {
            if (String.IsNullOrEmpty(text))
                return null;
            String password = Encoding.UTF8.GetString(Convert.FromBase64String(p1));
            String salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            SymmetricAlgorithm algorithm = new RijndaelManaged();
            Byte[] key = deriveBytes.GetBytes(algorithm.KeySize >> 3);
            Byte[] iv = deriveBytes.GetBytes(algorithm.BlockSize >> 3);
            ICryptoTransform transform = algorithm.CreateDecryptor(key, iv);
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(text))) {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Read)) {
                    using (StreamReader sr = new StreamReader(cs, Encoding.Unicode)) {
                        return sr.ReadToEnd();
                    }
                }
            }
        }

        public static String SetTxt(String value) {
            String password = Encoding.UTF8.GetString(Convert.FromBase64String(p1));
            String salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            SymmetricAlgorithm algorithm = new RijndaelManaged();
            Byte[] key = deriveBytes.GetBytes(algorithm.KeySize >> 3);
            Byte[] iv = deriveBytes.GetBytes(algorithm.BlockSize >> 3);
            ICryptoTransform transform = algorithm.CreateEncryptor(key, iv);
            using (MemoryStream ms = new MemoryStream()) {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write)) {
                    using (StreamWriter sw = new StreamWriter(cs, Encoding.Unicode)) {
                        sw.Write(value);
                    }
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
