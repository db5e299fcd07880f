using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// metadatası olan json dönüştürücü
    /// </summary>
    [ComVisible(false)]
    public class NJsonSettingsConverter : JsonConverter
    {
        private Dictionary<string, object> _metadata;

        public NJsonSettingsConverter(Dictionary<string, object> metadata)
        {
            _metadata = metadata;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Built with a default serializer rather than the one passed in, so this converter is
            // not entered again for the same object.
            JObject serialized = JObject.FromObject(value);
            // JObject.Add throws if the serialized object already has a member named Metadata.
            serialized.Add("Metadata", JToken.FromObject(_metadata));
            serialized.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return null;
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(NSettingsBase).IsAssignableFrom(objectType);
        }
    }
}
