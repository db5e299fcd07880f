using System.Web;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.HR.Lib.Utility
{
    public static class Utility
    {
        /// <summary>
        /// Sayfa betiğine yazılacak mesajı (model state hata mesajı) güvenli hale getirir: tırnak, ters bölü ve satır sonları kaçırılır.
        /// </summary>
        public static string ConvertJSMessage(string message)
        {
            return HttpUtility.JavaScriptStringEncode(message ?? string.Empty);
        }

        /// <summary>
        /// Türkçe harfleri İngilizce (ASCII) karşılıklarına çevirir: ç->c, ğ->g, ı->i, İ->I, ö->o, ş->s, ü->u (büyükleri de).
        /// </summary>
        public static string ToEnglish(string text)
        {
            if (text == null)
                return null;
            return text.Replace("ç", "c").Replace("Ç", "C")
                       .Replace("ğ", "g").Replace("Ğ", "G")
                       .Replace("ı", "i").Replace("İ", "I")
                       .Replace("ö", "o").Replace("Ö", "O")
                       .Replace("ş", "s").Replace("Ş", "S")
                       .Replace("ü", "u").Replace("Ü", "U");
        }

        /// <summary>
        /// Metni veritabanında saklandığı biçime çevirir (Türkçe harfler Latin-1 karşılıklarına: ğ->ð, ı->ý, ş->þ ...).
        /// </summary>
        public static string TextToDB(this string text)
        {
            return text == null ? null : TurkishConvertor.ConvertFromTurkish(text);
        }
    }
}
