using System.Runtime.Serialization;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// NSerializer.Binary/JSON/BSON/DC serileştiricilerinin ortak arayüzü
    /// </summary>
    public interface INSerialization
    {
        string Serialize<TObjectType>(TObjectType objToSerialize);
        string Serialize(object objToSerialize);
        ReturnType Deserialize<ReturnType>(string streamedObj);
        object Deserialize(string streamedObj);
        SerializationBinder DefaultBinder { get; set; }
    }
}
