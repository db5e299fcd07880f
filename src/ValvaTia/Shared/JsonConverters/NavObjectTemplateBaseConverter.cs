using Newtonsoft.Json.Linq;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models.NavTemplates;
using System;

namespace ValvaTia.Shared.JsonConverters
{
    public class NavObjectTemplateBaseConverter : JsonConverter<NavObjectTemplateBase>
    {
        protected override NavObjectTemplateBase Create(Type objectType, JObject jObject)
        {
            //Camel case settings
            var navObjectType = (NavObjectType)(jObject["ObjectType"] ?? jObject["objectType"]).Value<int>();
            // ObjectType is read as an integer under either PascalCase or camelCase, depending on
            // the serializer settings that wrote it.
            switch (navObjectType)
            {
                // None yields null, so the template deserializes to null instead of an object.
                case NavObjectType.None:
                    return null;
                case NavObjectType.Table:
                    return new NavTable();
                case NavObjectType.QueryTable:
                    return new NavQueryTable();
                case NavObjectType.PivotTable:
                    return new NavPivotTable();
                case NavObjectType.PivotChart:
                    return new NavPivotChart();
                case NavObjectType.Chart:
                    return new NavChart();
                // Unknown numbers throw rather than silently dropping the template.
                default:
                    throw new ArgumentOutOfRangeException("templateObjectType");
            }
        }
    }
}
