using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Lib.Utility;


namespace Dorlevel.HR.Business.Integration.YeniBirİs.Core
{
    public static class STool
    {
        public static string Truncate(this string source, int length)
        {
            if (!string.IsNullOrWhiteSpace(source) && source.Length > length)
            {
                source = source.Substring(0, length);
            }
            return source;
        }

        public static string ToDb(this string source)
        {
            if (!string.IsNullOrWhiteSpace(source))
            {
                return Utility.TextToDB(source);
            }
            return null;
        }

        public static string ToTurkish(this string source)
        {
            if (!string.IsNullOrWhiteSpace(source))
            {
                return TurkishConvertor.ConvertToTurkish(source);
            }
            return null;
        }
    }
}
