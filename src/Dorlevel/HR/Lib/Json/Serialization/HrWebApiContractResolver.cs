using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Catalogs.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Dorlevel.HR.Lib.Json.Serialization
{
    public class HRWebApiContractResolver : CamelCasePropertyNamesContractResolver
    {
        protected override IList<JsonProperty> CreateProperties(

            System.Type type,

            MemberSerialization memberSerialization)
        {

            var properties =

                base.CreateProperties(type, memberSerialization);

            var jProps = type.GetProperties();

            foreach (var jsonProperty in properties)
            {
                // Compared case-insensitively because the base resolver camel-cases names, e.g.
                // FirstName becomes firstName; a property renamed by attribute finds no match.
                var matchedProperty = jProps.FirstOrDefault(x => x.Name.Equals(jsonProperty.PropertyName, System.StringComparison.InvariantCultureIgnoreCase));
                if (matchedProperty != null && matchedProperty.GetCustomAttributes(typeof(JsonIncludeAttribute), true).Length > 0)
                {
                    // Only re-includes JsonInclude-marked properties; it never ignores anything.
                    jsonProperty.Ignored = false;
                }
            }

            return properties;
        }
    }
}
