using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Runtime.Serialization;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// The contract comes from the static generic type, so only the generic Serialize and
    /// Deserialize are supported.
    /// </summary>
    class NDataContractSerialization : NSerializationBase<NDataContractSerialization>
    {
        public override string Serialize<TObjectType>(TObjectType objToSerialize)
        {
            // An unassigned value yields an empty string, and Deserialize maps an unassigned
            // string back to default(ReturnType).
            if (objToSerialize.NotAssigned())
                return string.Empty;

            var serializer = new DataContractSerializer(typeof(TObjectType));
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, objToSerialize);
                // WriteObject leaves the position at the end, so it is reset to the start here.
                ms.Position = 0;

                return ms.StreamToStr();
            }
        }

        public override string Serialize(object objToSerialize)
        {
            throw new MethodAccessException(string.Format("{0} sınıfı için Generic tipli Serialize metodu kullanılmalıdır.", GetType().Name));
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            if (streamedObj.NotAssigned())
                return default(ReturnType);

            using (var ms = streamedObj.StrToStream())
            {
                // All quotas are set to Int32.MaxValue, so large or deeply nested documents are
                // read without quota errors.
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxArrayLength = Int32.MaxValue;
                quotas.MaxBytesPerRead = Int32.MaxValue;
                quotas.MaxDepth = Int32.MaxValue;
                quotas.MaxNameTableCharCount = Int32.MaxValue;
                quotas.MaxStringContentLength = Int32.MaxValue;

                using (var reader = XmlDictionaryReader.CreateTextReader(ms, quotas))
                {
                    try
                    {
                        var serializer = new DataContractSerializer(typeof (ReturnType));
                        // With true, the root element must carry ReturnType's contract name.
                        return (ReturnType) serializer.ReadObject(reader, true);
                    }
                    finally
                    {
                        reader.Close();
                        ms.Close();
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override object Deserialize(string streamedObj)
        {
            // The non-generic overload is unsupported here and hidden from the editor.
            throw new System.NotSupportedException();
        }
    }
}
