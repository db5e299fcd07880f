using System.Reflection;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Utils.Serialization
{
    using Extensions;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    class NJSONSerializationBase<T> : NSerializationBase<T>
        where T : INSerialization, new()
    {
        /// <summary>
        /// The parameterless form includes non-public members and writes type names.
        /// </summary>
        public NJSONSerializationBase() : this(false)
        {
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so jss is set when the
        /// constructor configures it. All calls on this instance share these settings.
        /// </summary>
        private JsonSerializerSettings jss = new JsonSerializerSettings();

        protected NJSONSerializationBase(bool publicPropOnly, bool handleObjectNames = true)
        {
            // Eğer sadece public property serializasyonu yapılmayacaksa
            if (!publicPropOnly)
            {
                var vResolver = new DefaultContractResolver();
                // Adding NonPublic makes the resolver include non-public fields and properties as
                // well.
                vResolver.DefaultMembersSearchFlags |= BindingFlags.NonPublic;
                jss.ContractResolver = vResolver;
            }

            if (handleObjectNames)
            {
                // TypeNameHandling.Objects writes $type only for objects, not arrays, and uses
                // simple assembly names without version.
                jss.TypeNameHandling = TypeNameHandling.Objects;
                jss.TypeNameAssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
            }
            else
                jss.TypeNameHandling = TypeNameHandling.None;
        }

        public override SerializationBinder DefaultBinder
        {
            get { return jss.Assigned() ? jss.Binder : null; }
            // A binder set here affects the $type resolution of every later call that uses the
            // shared settings.
            set
            {
                if (jss.Assigned())
                    jss.Binder = value;
            }
        }

        public override string Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((object)objToSerialize);
        }

        public override string Serialize(object objToSerialize)
        {
            return JsonConvert.SerializeObject(objToSerialize, jss);
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            return JsonConvert.DeserializeObject<ReturnType>(streamedObj, jss);
        }

        public override object Deserialize(string streamedObj)
        {
            return JsonConvert.DeserializeObject(streamedObj, jss);
        }
    }

    class NJSONSerialization : NJSONSerializationBase<NJSONSerialization>
    {
        public NJSONSerialization() : base(false)
        {
        }
    }

    /// <summary>
    /// Sadece public propertyleri serializasyondan geçirir
    /// </summary>
    class NJSONSerializationLight : NJSONSerializationBase<NJSONSerializationLight>
    {
        public NJSONSerializationLight() : base(true)
        {
        }
    }

    /// <summary>
    /// Sadece public propertyleri serializasyondan geçirir.
    /// </summary>
    class NJSONSerializationSimple : NJSONSerializationBase<NJSONSerializationSimple>
    {
        public NJSONSerializationSimple() : base(true,false)
        {
        }
    }

}
