/*
 * Serves as a base for Newtonsoft read converters. Each one picks a concrete instance from the raw
 * JSON object, then fills it through the serializer's normal property mapping.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace ValvaTia.Shared.JsonConverters
{
    public abstract class JsonConverter<T> : Newtonsoft.Json.JsonConverter
    {
        /// <summary>
        /// Inspects the loaded object and returns the instance to populate, or null to make the
        /// whole value null.
        /// </summary>
        protected abstract T Create(Type objectType, JObject jObject);
        public override bool CanConvert(Type objectType)
        {
            // Only an exact type match applies; derived types are not handled by this converter.
            return typeof(T) == objectType;
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                var jObject = JObject.Load(reader);
                var target = Create(objectType, jObject);
                if (target == null)
                {
                    return null;
                }
                // JObject.Load consumed the original reader, so a fresh reader over the same
                // JObject is needed to populate target.
                serializer.Populate(jObject.CreateReader(), target);
                return target;
            }
            catch (JsonReaderException)
            {
                // For example, a JSON array or scalar makes JObject.Load throw, and the value is
                // read as null.
                return null;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
