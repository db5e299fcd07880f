using Newtonsoft.Json;
using System;
using System.Reflection;

namespace Dorlevel.HR.DTO.Criteria
{
    public static class CriteriaConvert
    {
        /// <summary>
        /// assemblyname için class bu kadar uğraştırdı afedersin, diye bir class ekle
        /// </summary>
        private class LOL
        {
            public string AssemblyQualifiedName { get; set; }
        }

        /// <summary>
        /// Serialize'ın yazdığı tek $type değerleri kriter nesneleridir (ICriteriaObject); başka bir tip okunmaz
        /// </summary>
        private class CriteriaTypeBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!typeof(ICriteriaObject).IsAssignableFrom(type))
                    throw new JsonSerializationException("Type is not a criteria type: " + typeName);
                return type;
            }
        }

        /// <summary>
        /// Criteria serializationına uygun tip ver, sonrası sefa arayan herkese
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static ICriteriaObject DeserializeToCriteriaObject(string json)
        {
            if (json == null)
            {
                throw new ArgumentNullException("json");
            }
            var assemblyName =
                JsonConvert.DeserializeObject<LOL>(json).AssemblyQualifiedName;
            var criteriaType = CriteriaConvert.GetTypeWithoutVersionProblem(assemblyName);
            if (criteriaType != null && !typeof(ICriteriaObject).IsAssignableFrom(criteriaType))
            {
                throw new InvalidCastException("Type does not implement ICriteriaObject: " + assemblyName);
            }
            var obj = JsonConvert.DeserializeObject(json, criteriaType);
            return (ICriteriaObject)obj;
        }

        public static Type GetTypeWithoutVersionProblem(string assemblyName)
        {
            Type result = Type.GetType(assemblyName, AssemblyResolver, null);
            return result;
        }

        private static Assembly AssemblyResolver(AssemblyName assemblyName)
        {
            assemblyName.Version = null;
            var loaded = Assembly.Load(assemblyName);
            return loaded;
        }

        public static TModel Deserialize<TModel>(this string json) where TModel : class
        {
            if (json == null)
            {
                throw new ArgumentNullException("json");
            }
            var configuredModel = JsonConvert.DeserializeObject<TModel>(json, new JsonSerializerSettings
            {
                TypeNameHandling =
                    TypeNameHandling.Auto, // tipi bilinen bir noktada typenamehandling auto, tüm değerleri <Type, json obj değeri> olarak yollar. Böylece InterFace'den türetilamsı muhtemel her tip directe deserialize edilebilir...
                SerializationBinder = new CriteriaTypeBinder()
            });
            return configuredModel;
        }

        public static string Serialize<TModel>(this TModel obj) where TModel : class
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var json = JsonConvert.SerializeObject(obj, new JsonSerializerSettings
            {
                TypeNameHandling =
                    TypeNameHandling.Auto // tipi bilinen bir noktada typenamehandling auto, tüm değerleri <Type, json obj değeri> olarak yollar. Böylece InterFace'den türetilamsı muhtemel her tip directe deserialize edilebilir...
            });
            return json;
        }
    }
}
