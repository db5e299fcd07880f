/*
 * Swaps a fixed set of Turkish letters for Latin-1 look-alikes and back. The swap only happens
 * when the repository reports the SqlClient provider with a non-Turkish collation. SafeSubstring
 * clamps a range that runs past the end of the string instead of throwing.
 */
using Dorlevel.EFatura.DataObjects.Repository;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Dorlevel.EFatura.DataObjects
{
    [ComVisible(false)]
    public static class Extensions
    {
        /// <summary>
        /// Turns Ğ, Ş, İ, ğ, ş and ı into Ð, Þ, Ý, ð, þ and ý, so "Işık" becomes "Iþýk". The
        /// provider check runs before the null check, so the repository is queried even for null
        /// input, which comes back unchanged.
        /// </summary>
        public static string ConvertFromTurkish(this string s)
        {
            if (BaseRepository.GetProviderType() != ProviderType.SystemDataSqlClient || BaseRepository.IsTurkishCollation())
                return s;

            if (string.IsNullOrEmpty(s))
                return s;

            var b = new StringBuilder(s);
            b.Replace('Ğ', 'Ð');
            b.Replace('Ü', 'Ü');
            b.Replace('Ş', 'Þ');
            b.Replace('İ', 'Ý');
            b.Replace('Ö', 'Ö');
            b.Replace('Ç', 'Ç');
            b.Replace('I', 'I');
            b.Replace('ğ', 'ð');
            b.Replace('ü', 'ü');
            b.Replace('ş', 'þ');
            b.Replace('i', 'i');
            b.Replace('ö', 'ö');
            b.Replace('ç', 'ç');
            b.Replace('ı', 'ý');
            return b.ToString();
        }
        /// <summary>
        /// Undoes ConvertFromTurkish under the same guard, so "Iþýk" reads back as "Işık". A Ð, Þ,
        /// Ý, ð, þ or ý already in the text is also turned into its Turkish letter.
        /// </summary>
        public static string ConvertToTurkish(this string s)
        {
            if (BaseRepository.GetProviderType() != ProviderType.SystemDataSqlClient || BaseRepository.IsTurkishCollation())
                return s;

            if (string.IsNullOrEmpty(s))
                return s;

            var b = new StringBuilder(s);
            b.Replace('Ð', 'Ğ');
            b.Replace('Ü', 'Ü');
            b.Replace('Þ', 'Ş');
            b.Replace('Ý', 'İ');
            b.Replace('Ö', 'Ö');
            b.Replace('Ç', 'Ç');
            b.Replace('I', 'I');
            b.Replace('ð', 'ğ');
            b.Replace('ü', 'ü');
            b.Replace('þ', 'ş');
            b.Replace('i', 'i');
            b.Replace('ö', 'ö');
            b.Replace('ç', 'ç');
            b.Replace('ý', 'ı');
            return b.ToString();
        }
        /// <summary>
        /// For "ABCDE", (1, 3) gives "BCD", (2, 10) gives "CDE" and (7, 2) gives an empty string.
        /// Null or empty input is returned as is, and a negative startIndex still reaches
        /// Substring, which throws.
        /// </summary>
        public static string SafeSubstring(this string input, int startIndex, int length)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            if (input.Length >= startIndex + length)
            {
                return input.Substring(startIndex, length);
            }
            else
            {
                if (input.Length > startIndex)
                {
                    return input.Substring(startIndex);
                }
                else
                {
                    return string.Empty;
                }
            }
        }
    }
}
