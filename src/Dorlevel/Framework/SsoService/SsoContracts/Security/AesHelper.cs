using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.Framework.SsoService.SsoContracts.Security
{
    [ComVisible(false)]
    public class AesHelper
    {
        private const string s1 = "";
        private const string p1 = "";

        private static string _password = Encoding.UTF8.GetString(System.Convert.FromBase64String(p1));
        private static string _salt = Encoding.UTF8.GetString(System.Convert.FromBase64String(s1));
        private static DeriveBytes _rgb = new Rfc2898DeriveBytes(_password, Encoding.Unicode.GetBytes(_salt));
        private static SymmetricAlgorithm _algorithm = new AesManaged();
        private static byte[] _rgbKey = _rgb.GetBytes(_algorithm.KeySize >> 3);
        private static byte[] _rgbIV = _rgb.GetBytes(_algorithm.BlockSize >> 3);
        private static ICryptoTransform _transform = _algorithm.CreateDecryptor(_rgbKey, _rgbIV);


        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            using (var buffer = new MemoryStream(System.Convert.FromBase64String(text)))
            {
                using (var stream = new CryptoStream(buffer, _transform, CryptoStreamMode.Read))
                {
                    using (var reader = new StreamReader(stream, Encoding.Unicode))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }
    }
}
