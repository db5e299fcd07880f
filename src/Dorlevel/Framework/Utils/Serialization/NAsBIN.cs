using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using Dorlevel.Framework.Types;
using NToolkit;
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json.Bson;

namespace Dorlevel.Framework.Utils.Serialization
{
    using Serialization.Converters;
    using Newtonsoft.Json;
    using System.Runtime.InteropServices;
    using System.Collections.Concurrent;

    [ComVisible(false)]
    public class NSerializer
    {
        /// <summary>
        /// Each property hands out the instance NSingleton gives for one INSerialization
        /// implementation.
        /// </summary>
        public static INSerialization Binary
        {
            get { return NSingleton<NBinSerialization>.Instance(); }
        }

        public static INSerialization JSON
        {
            get { return NSingleton<NJSONSerialization>.Instance(); }
        }

        public static INSerialization JSONLight
        {
            get { return NSingleton<NJSONSerializationLight>.Instance(); }
        }

        public static INSerialization JSONSimple
        {
            get { return NSingleton<NJSONSerializationSimple>.Instance(); }
        }

        public static INSerialization BSON
        {
            get { return NSingleton<NBSONSerialization>.Instance(); }
        }

        /// <summary>
        /// Only the generic Serialize and Deserialize work here; the object overloads throw.
        /// </summary>
        public static INSerialization DC
        {
            get { return NSingleton<NDataContractSerialization>.Instance(); }
        }


    }

    [Obsolete("Not used anymore. Use NSerializer.Binary instead if possible")]
    [ComVisible(false)]
    public class NBinarySerializer : SerializationBinder
    {
        BinaryFormatter formatter;
        /// <summary>
        /// The formatter uses this object as its binder, so BindToName and BindToType below decide
        /// the type names written and read.
        /// </summary>
        public NBinarySerializer()
        {

            formatter = new BinaryFormatter();
            formatter.Binder = this;
        }

        public object Deserialize(Stream serializationStream)
        {
            try
            {
                return formatter.Deserialize(serializationStream);
            }
            catch (Exception ex)
            {
                // Any failure is rewrapped; the original exception is kept as InnerException.
                throw new Exception("Object could not be deserialized with default binary formatter", ex);
            }
        }

        public object DeserializeObject(byte[] data)
        {
            // data must not be null, since MemoryStream throws on a null buffer.
            using (var stream = new MemoryStream(data))
            {
                try
                {
                    return formatter.Deserialize(stream);
                }
                catch (Exception ex)
                {
                    throw new Exception("Object could not be deserialized with default binary formatter", ex);
                }
            }
        }

        public void Serialize(Stream serializationStream, object entity)
        {
            try
            {
                formatter.Serialize(serializationStream, entity);
            }
            catch (Exception ex)
            {
                throw new Exception("Object could not be serialized with default binary formatter", ex);
            }
        }

        public byte[] SerializeObject(object entity)
        {
            using (var stream = new MemoryStream())
            {
                try
                {
                    formatter.Serialize(stream, entity);
                    // ToArray copies the whole written buffer whatever the stream position is.
                    return stream.ToArray();
                }
                catch (Exception ex)
                {
                    throw new Exception("Object could not be serialized with default binary formatter", ex);
                }
            }
        }

        /// <summary>
        /// A null type leaves both names null. A type assignable to one of BaseSerilizableTypes is
        /// recorded under its direct base type's names, so reading it back yields the base type.
        /// The first matching entry wins.
        /// </summary>
        public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            assemblyName = null; typeName = null;
            if (serializedType == null)
                return;
            // Types without a base type, such as object and interfaces, skip the substitution.
            if (serializedType.BaseType != null)
            {
                foreach (Type item in NToolkit.Serializer.BaseSerilizableTypes)
                {
                    if (item.IsAssignableFrom(serializedType))
                    {
                        assemblyName = serializedType.BaseType.Assembly.FullName;
                        typeName = serializedType.BaseType.FullName;
                        return;
                    }
                }
            }

            // The base binder leaves both names null, so the formatter writes the type's own
            // names.
            base.BindToName(serializedType, out assemblyName, out typeName);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Type.GetType returns null for an unknown type, and the formatter then falls back to
            // its own type loading.
            Type deserializerType = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
            return deserializerType;
        }
    }

    [Obsolete("Not used anymore. Use NSerializer.DC instead if possible")]
    [ComVisible(false)]
    public static class NDCSerialization
    {
        public static string Serialize<T>(T objToSerialize)
        {
            using (var ms = new MemoryStream())
            {
                // The contract is built for the static type T, so a value of a derived runtime
                // type must be a known type of T.
                var serializer = new DataContractSerializer(typeof(T));
                try
                {
                    serializer.WriteObject(ms, objToSerialize);
                    return ms.StreamToStr();
                }
                finally
                {
                    ms.Close();
                }
            }
        }

        public static T Deserialize<T>(string serializedObject)
        {
            // Every reader quota is lifted to Int32.MaxValue, so no size, depth or string length
            // limit rejects the input.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxArrayLength = Int32.MaxValue;
            quotas.MaxBytesPerRead = Int32.MaxValue;
            quotas.MaxDepth = Int32.MaxValue;
            quotas.MaxNameTableCharCount = Int32.MaxValue;
            quotas.MaxStringContentLength = Int32.MaxValue;

            using (var ms = serializedObject.StrToStream())
            {
                using (var reader = System.Xml.XmlDictionaryReader.CreateTextReader(ms, quotas))
                {
                    try
                    {
                        var serializer = new DataContractSerializer(typeof(T));
                        // Passing true makes ReadObject require the root element to match T's
                        // contract name.
                        return (T)serializer.ReadObject(reader, true);
                    }
                    finally
                    {
                        reader.Close();
                        ms.Close();
                    }
                }
            }
        }
    }

    [Obsolete("Not used anymore. Use NSerializer.JSON instead if possible")]
    [ComVisible(false)]
    public static class NJsonSerializer
    {
        /// <summary>
        /// Writes a JSON array with one object per item, holding only the listed fields. Each value
        /// is read with DataBinder.Eval, so a field may be a dotted path. An empty list gives "[]".
        /// </summary>
        public static string Serialize<T>(ICollection<T> list, IList<string> fieldsToSerialize)
        {
            var sb = new System.Text.StringBuilder();
            var sw = new StringWriter(sb);

            using (JsonWriter jwriter = new JsonTextWriter(sw))
            {
                jwriter.WriteStartArray();
                foreach (T item in list)
                {
                    jwriter.WriteStartObject();
                    foreach (string field in fieldsToSerialize)
                    {
                        jwriter.WritePropertyName(field);
                        jwriter.WriteValue(System.Web.UI.DataBinder.Eval(item, field));
                    }
                    jwriter.WriteEndObject();
                }
                jwriter.WriteEnd();

                // The text writer writes straight into sb, so after WriteEnd sb holds the complete
                // array.
                return sb.ToString();
            }
        }
    }
}
