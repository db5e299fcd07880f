using System;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Utils.Serialization.Converters
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ClassTypeConverter : JsonConverter
    {

        public override bool CanConvert(Type objectType)
        {
            // Matches by type name, so both Type itself and the runtime type object behind
            // typeof(...) values are converted; other Type subclasses are not.
            return objectType.ToString() == "System.RuntimeType" || objectType.ToString() == "System.Type";
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            var value = (string)reader.Value;
            var kValue = value;
            var kparts = kValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            if (kparts.Length > 2)
            {
                value = String.Format("{0}, {1}", kparts[0], kparts[1]);
            }
            return Type.GetType(value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (!(value is Type))
            {
                writer.WriteValue(JsonToken.Null);
                return;
            }

            var v = (Type)value;

            // Writes the two-part "FullName, AssemblyName" form that ReadJson accepts as is.
            writer.WriteValue(String.Format("{0}, {1}", v.FullName, new System.Reflection.AssemblyName(v.Assembly.FullName).Name));
        }
    }
}
