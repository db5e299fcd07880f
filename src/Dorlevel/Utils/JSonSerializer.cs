using Newtonsoft.Json;

namespace Dorlevel.Utils
{
    public static class JSonSerializer<T>
    {
        public static string Serialize(T value)
        {
            return JsonConvert.SerializeObject(value, UtiliyExtentions.JsonSettings);
        }

        public static T DeSerialize(string value)
        {
            if (string.IsNullOrEmpty(value))
                return default(T);
            return JsonConvert.DeserializeObject<T>(value, UtiliyExtentions.JsonSettings);
        }
    }
}
