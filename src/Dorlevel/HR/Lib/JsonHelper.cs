using Newtonsoft.Json;

namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// JSON text of the objects the HR screens hand to their scripts and back (absentee bulk operations, debit form items).
    /// </summary>
    public static class JsonHelper
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
