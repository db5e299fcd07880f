using System.IO;
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;

namespace Dorlevel.Framework.Utils.Serialization
{
    class NBSONSerialization : NSerializationBase<NBSONSerialization, JsonSerializer>
    {
        protected override JsonSerializer CreateSerializer()
        {
            // TypeNameHandling.All writes $type on objects and collections, with simple assembly
            // names, so Deserialize can rebuild the runtime types without a target type.
            var jsonSerializer = new JsonSerializer
            {
                TypeNameAssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple,
                TypeNameHandling = TypeNameHandling.All
            };

            return jsonSerializer;
        }

        public override string Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((object)objToSerialize);
        }

        public override string Serialize(object objToSerialize)
        {
            using (var ms = new MemoryStream())
            {
                var bw = new BsonWriter(ms);
                GetSerializer().Serialize(bw, objToSerialize);

                // Flush pushes all pending BSON bytes into ms before it is read back.
                bw.Flush();
                return ms.StreamToStr();
            }
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            return (ReturnType)Deserialize(streamedObj);
        }

        public override object Deserialize(string streamedObj)
        {
            using (var ms = streamedObj.StrToStream())
            {
                // Rewinds the stream to its start before the BSON reader reads it.
                ms.Seek(0, SeekOrigin.Begin);
                return GetSerializer().Deserialize(new BsonReader(ms));
            }
        }
    }
}
