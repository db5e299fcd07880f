using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Metin JSON olarak çözülebiliyor mu (web soketinden gelen komutlar JSonSerializer ile açılmadan önce)
    /// </summary>
    public static class JsonExtensions
    {
        public static bool ValidateJSON(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;

            try
            {
                JToken.Parse(value);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
    }
}
