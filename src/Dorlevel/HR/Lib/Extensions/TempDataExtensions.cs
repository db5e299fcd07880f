using Newtonsoft.Json;
using System.Web.Mvc;

namespace Dorlevel.HR.Lib.Extensions
{
    /// <summary>
    /// IFrame ile gönderilen requestlerde cookie ile ilgili CORS problemi çıkıyordu.
    /// Ön çözüm olarak obje listesinin TempData'da gönderilmesi.
    /// </summary>
    public static class TempDataExtensions
    {
        public static void Put<T>(this TempDataDictionary tempData, string key, T value)
       where T : class
        {
            // Stored as a JSON string, so Get must name a type the JSON can deserialize into.
            tempData[key] = JsonConvert.SerializeObject(value);
        }

        public static T Get<T>(this TempDataDictionary tempData, string key)
            where T : class
        {
            object o;
            // A missing key or a null value gives null. Reading marks the entry for removal at the
            // end of the request.
            tempData.TryGetValue(key, out o);
            if (o != null)
                return JsonConvert.DeserializeObject<T>((string)o);
            else
                return null;
        }
    }
}
