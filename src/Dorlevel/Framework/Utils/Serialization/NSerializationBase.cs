using System;
using System.Collections.Concurrent;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Utils.Serialization
{
    using Types;

    /// <summary>
    /// This is the common base of all serializers. DefaultBinder throws NotSupportedException
    /// unless a subclass overrides it.
    /// </summary>
    abstract class NSerializationBase<instanceType> : NSingleton<instanceType>, INSerialization
        where instanceType : INSerialization, new()
    {
        public abstract string Serialize<TObjectType>(TObjectType objToSerialize);
        public abstract string Serialize(object objToSerialize);
        public abstract ReturnType Deserialize<ReturnType>(string streamedObj);
        public abstract object Deserialize(string streamedObj);

        public virtual SerializationBinder DefaultBinder
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
    }

    abstract class NSerializationBase<instanceType, serializerType> : NSerializationBase<instanceType>
        where instanceType : INSerialization, new()
    {
        /// <summary>
        /// The field is static in a generic class, so each closed (instanceType, serializerType)
        /// pair has its own dictionary, and the key is constant within it.
        /// </summary>
        private static ConcurrentDictionary<string, serializerType> serDict = new ConcurrentDictionary<string, serializerType>();

        protected abstract serializerType CreateSerializer();

        private string ItemKey()
        {
            return string.Concat("NSerialization_", typeof(instanceType).Name);
        }

        protected serializerType GetSerializer()
        {
            serializerType result = default(serializerType);

            var itemKey = ItemKey();
            // Lookup and add are separate steps, so concurrent first calls may each create a
            // serializer. The dictionary keeps the first one added, while each caller returns the
            // one it created.
            if (!serDict.TryGetValue(itemKey, out result))
            {
                result = CreateSerializer();
                serDict.TryAdd(itemKey, result);
            }

            return result;
        }
    }
}
