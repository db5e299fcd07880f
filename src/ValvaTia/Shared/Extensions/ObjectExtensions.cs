using System;
using System.Globalization;
using Newtonsoft.Json;
using ValvaTia.Shared.JsonConverters;

namespace ValvaTia.Shared.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Objects of the same type count as equal when their JSON matches, so members that JSON
        /// skips are ignored.
        /// </summary>
        public static bool ObjectsEquals(this object firstObj, object secondObj)
        {
            if (firstObj == secondObj) return true;
            if ((firstObj == null) || (secondObj == null)) return false;
            if (firstObj.GetType() != secondObj.GetType()) return false;
            string jsonFirstObj = JsonConvert.SerializeObject(firstObj);
            string jsonSecondObj = JsonConvert.SerializeObject(secondObj);
            return jsonFirstObj == jsonSecondObj;
        }

        public static T Clone<T>(this T source)
        {
            // Deep copy by JSON round trip. Anything not serialized is lost, and null gives
            // default.
            return source != null ? source.ToJson().FromJson<T>(new NavObjectTemplateBaseConverter()) : default;
        }

        public static string ToStringWithFormat(this object value, IFormatProvider format = null)
        {
            // Invariant culture by default, so 1.5 renders as "1.5" on any machine locale.
            if (format == null) format = CultureInfo.InvariantCulture;
            return Convert.ToString(value, format);
        }
    }
}
