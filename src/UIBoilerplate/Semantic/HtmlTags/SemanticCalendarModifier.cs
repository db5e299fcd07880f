using System;
using System.Globalization;
using UIBoilerplate.HtmlTags.Conventions.Elements;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Makes the editor of a date property a date input (the browser's calendar), its value written as yyyy-MM-dd
    /// </summary>
    public class SemanticCalendarModifier : IElementModifier
    {
        public bool Matches(ElementRequest token)
        {
            var type = token.Accessor.PropertyType;
            return type == typeof(DateTime) || type == typeof(DateTime?);
        }

        public void Modify(ElementRequest request)
        {
            var value = request.RawValue as DateTime?;
            request.CurrentTag.Attr("type", "date")
                              .Value(value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty);
        }
    }
}
