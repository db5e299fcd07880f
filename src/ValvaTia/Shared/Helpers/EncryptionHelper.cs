using System;
using System.Linq;

namespace ValvaTia.Shared.Helpers
{
    public class EncryptionHelper
    {
        public static string Value = "";
        private static byte[] _vector = new byte[16];

        public static string EncryptKey(string text)
        {
            if (string.IsNullOrEmpty(text)) { return string.Empty; }
            // Plaintext is two random characters, local date as yyyyMMdd, the text, local time as
            // HHmm, then two random characters; text "x" gives 2+8+1+4+2 = 17 characters.
            var str = string.Format("{0}{1}{2}{3}{4}", GetRandomAlphaNumeric(2), DateTime.Now.ToString("yyyyMMdd"), text, DateTime.Now.ToString("HHmm"), GetRandomAlphaNumeric(2));
            return RijndaelHelper.EncryptStringToBytesAsBase64(str, GetKey(), _vector);
        }

        public static string EncryptKeyWithParameter(string text, string keyValue)
        {
            if (string.IsNullOrEmpty(text)) { return string.Empty; }

            var str = string.Format("{0}{1}{2}{3}{4}", GetRandomAlphaNumeric(2), DateTime.Now.ToString("yyyyMMdd"), text, DateTime.Now.ToString("HHmm"), GetRandomAlphaNumeric(2));
            // The UTF-8 bytes of keyValue are used directly as the key.
            return RijndaelHelper.EncryptStringToBytesAsBase64(str, System.Text.Encoding.UTF8.GetBytes(keyValue), _vector);
        }

        private static string GetRandomAlphaNumeric(int count)
        {
            var random = new Random();
            string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            // Take(count) runs over the 36-character alphabet, so any count above 36 still yields
            // only 36 characters.
            return new string(chars
              .Select(c => chars[random.Next(chars.Length)]).Take(count).ToArray());
        }

        private static byte[] GetKey()
        {
            return System.Text.Encoding.UTF8.GetBytes(Value);
        }
    }
}
