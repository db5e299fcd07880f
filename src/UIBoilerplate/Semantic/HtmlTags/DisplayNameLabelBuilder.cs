using System.ComponentModel;
using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Conventions.Elements.Builders;
using UIBoilerplate.HtmlTags.Reflection;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Builds the label of a field from the property's display name ([DisplayName] and the attributes derived from it),
    /// else from the property name broken up at its capitals
    /// </summary>
    public class DisplayNameLabelBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            var display = request.Accessor.GetAttribute<DisplayNameAttribute>();
            string text = display != null && !string.IsNullOrEmpty(display.DisplayName)
                ? display.DisplayName
                : DefaultLabelBuilder.BreakUpCamelCase(request.Accessor.Name);

            return new HtmlTag("label").Attr("for", request.ElementId).Text(text);
        }
    }
}
