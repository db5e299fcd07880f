using Dorlevel.Framework.Utils.NToolkit;

namespace Dorlevel.Framework.Utils.Helpers
{
    /// <summary>
    /// Latin-1 kod sayfasında saklanan Türkçe harflerin (ð, ý, þ, Ð, Ý, Þ) Türkçe karşılıklarına çevrilmesi ve tersi
    /// </summary>
    public static class TurkishConvertor
    {
        public static string ConvertToTurkish(this string value)
        {
            return Formatter.Latin1ToTurkish(value);
        }

        public static char ConvertToTurkish(this char value)
        {
            return Formatter.Latin1ToTurkish(value.ToString())[0];
        }

        public static string ConvertFromTurkish(this string value)
        {
            return Formatter.TurkishToLatin1(value);
        }

        public static char ConvertFromTurkish(this char value)
        {
            return Formatter.TurkishToLatin1(value.ToString())[0];
        }
    }
}
