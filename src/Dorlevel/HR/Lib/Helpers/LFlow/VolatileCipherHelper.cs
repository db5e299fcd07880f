/*
 * Builds and checks time-bound tokens shaped as word|date|payload, where the word joins fixed
 * text, the app key, the year and month. InitiateString stamps the current minute and a given or
 * random 16-character payload. CheckWord accepts a token whose prefix matches any minute within
 * four of the checker's local clock.
 */
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Dorlevel.HR.Lib.Helpers.LFlow
{
    public static class VolatileCipherHelper
    {
        static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        private const string WordPrefix = "WORD_PREFIX_PLACEHOLDER";
        private const string WordSuffix = "WORD_SUFFIX_PLACEHOLDER";

        private static string MakeWord(string appKey)
        {
            var separator = ".";
            var spaceChar = "-";
            var returnString = WordPrefix + separator + appKey + separator + WordSuffix + separator;
            returnString += DateTime.Now.Year + separator + spaceChar + DateTime.Now.Month;
            int length = 256;
            // Constant arithmetic: 256/16=16, plus 5 is 21, (21+75)/8=12, times 12 is 144, so the
            // word always ends with ".-144".
            length = (length / 16) + 5;
            length = (length + 75) / 8;
            length = length * 12;
            returnString += separator + spaceChar + length;
            return returnString;
        }

        public static bool CheckWord(string appKey, string word, out string privateKey)
        {
            privateKey = string.Empty;
            string controlString = null;
            // Nine offsets are tried, and the first prefix match wins; the key is whatever follows
            // the token's last '|'.
            for (int timeDifference = -4; timeDifference <= 4; timeDifference++)
            {
                controlString = InitiateControlString(appKey, timeDifference);
                if (word.StartsWith(controlString))
                {
                    privateKey = word.Split('|').LastOrDefault();
                    return true;
                }
            }
            return false;
        }

        private static string MakeDate(int minuteDifference = 0)
        {
            DateTime date = DateTime.Now.AddMinutes(minuteDifference);
            // The parts are summed as integers rather than joined, so the date segment is a single
            // number.
            return (date.Year + date.Month + date.Day + date.Hour + date.Minute).ToString();
        }

        private static int NextRandom(int maxValue)
        {
            var bytes = new byte[4];
            random.GetBytes(bytes);
            // The result is in 0 to maxValue-1; a zero maxValue would throw on the modulo.
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxValue);
        }

        private static string RandomString()
        {
            int length = 16;
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            string result = "";
            for (int i = 0; i < length; i++)
            {
                var charNum = NextRandom(chars.Length - 1);
                if (charNum == 0) charNum = charNum + 1;
                result += chars[charNum <= chars.Length ? charNum : charNum - 1];
            }
            return result;
        }

        public static string InitiateString(string appKey, string text = null)
        {
            return $"{MakeWord(appKey)}|{MakeDate()}|{(text.NotAssigned() ? RandomString() : text)}";
        }

        public static string InitiateControlString(string appKey, int minuteDifference)
        {
            return $"{MakeWord(appKey)}|{MakeDate(minuteDifference)}";
        }
    }
}
