using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Utils.Serialization
{
    class NBinSerialization : NSerializationBase<NBinSerialization, BinaryFormatter>
    {
        protected override BinaryFormatter CreateSerializer()
        {
            return new BinaryFormatter();
        }

        public override string Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((object)objToSerialize);
        }

        public override string Serialize(object objToSerialize)
        {
            using (var stream = new MemoryStream())
            {
                try
                {
                    // Creates a new formatter for each call rather than using the cached one from
                    // GetSerializer.
                    CreateSerializer().Serialize(stream, objToSerialize);
                    return stream.StreamToStr();
                }
                finally
                {
                    stream.Close();
                }
            }
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            // The cast throws InvalidCastException when the stored object is not a ReturnType.
            return (ReturnType)Deserialize(streamedObj);
        }

        public override object Deserialize(string streamedObj)
        {
            using (var memStream = streamedObj.StrToStream())
            {
                try
                {
                    return CreateSerializer().Deserialize(memStream);
                }
                finally
                {
                    memStream.Close();
                }
            }
        }
    }
}
