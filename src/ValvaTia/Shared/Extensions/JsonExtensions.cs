using Newtonsoft.Json;

namespace ValvaTia.Shared.Extensions
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Nesneyi JSON'a çevirir.
        /// </summary>
        public static string ToJson(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// JSON'u verilen converter'lar ile T tipine açar.
        /// </summary>
        public static T FromJson<T>(this string json, params JsonConverter[] converters)
        {
            return JsonConvert.DeserializeObject<T>(json, converters);
        }
    }
}
