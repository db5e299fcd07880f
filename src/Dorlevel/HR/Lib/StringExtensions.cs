namespace Dorlevel.HR.Lib
{
    public static class StringExtensions
    {
        /// <summary>
        /// Türkçe harfleri İngilizce (ASCII) karşılıklarına çevirir (Utility.ToEnglish).
        /// </summary>
        public static string ToEnglish(this string text)
        {
            return Utility.Utility.ToEnglish(text);
        }
    }
}
