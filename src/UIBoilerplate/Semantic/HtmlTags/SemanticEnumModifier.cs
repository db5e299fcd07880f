using System;
using System.ComponentModel;
using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Reflection;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Makes the editor of an enum property a semantic UI dropdown with one option per member
    /// (the member's display name as its text), the current value selected
    /// </summary>
    public class SemanticEnumModifier : IElementModifier
    {
        public bool Matches(ElementRequest token)
        {
            var type = token.Accessor.PropertyType;
            return (Nullable.GetUnderlyingType(type) ?? type).IsEnum;
        }

        public void Modify(ElementRequest request)
        {
            var type = request.Accessor.PropertyType;
            var enumType = Nullable.GetUnderlyingType(type) ?? type;
            var current = request.RawValue;

            var tag = request.CurrentTag;
            tag.RemoveAttr("type").RemoveAttr("value");
            tag.TagName("select").AddClasses("ui", "dropdown");

            if (enumType != type)
            {
                tag.Append(new HtmlTag("option").Value(string.Empty).Text(string.Empty));
            }

            foreach (var item in Enum.GetValues(enumType))
            {
                var name = item.ToString();
                var display = enumType.GetField(name).GetAttribute<DisplayNameAttribute>();

                var option = new HtmlTag("option").Value(name).Text(display != null ? display.DisplayName : name);
                if (item.Equals(current))
                {
                    option.BooleanAttr("selected");
                }

                tag.Append(option);
            }
        }
    }
}
