using System.Web;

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
    }
}
