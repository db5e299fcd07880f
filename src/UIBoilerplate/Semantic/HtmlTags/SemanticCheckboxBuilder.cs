using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Conventions.Elements.Builders;
using UIBoilerplate.HtmlTags.Reflection;
using System;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Creates a checkbox for an instance of Boolean
    /// </summary>
    [Description("Builds an html checkbox for a boolean value")]
    public class SemanticCheckboxBuilder : ElementTagBuilder
    {
        /// <summary>
        /// Only exact bool properties match; a bool? property has a different type, so it falls to
        /// other builders.
        /// </summary>
        public override bool Matches(ElementRequest subject)
        {
            return subject.Accessor.PropertyType == typeof(bool);
        }

        public override HtmlTag Build(ElementRequest request)
        {
            var display = request.Accessor.PropertyType.GetAttribute<DisplayNameAttribute>();
            // Without a DisplayNameAttribute, the label comes from the member name broken up at
            // camel-case boundaries.
            string label = display != null ? display.DisplayName : DefaultLabelBuilder.BreakUpCamelCase(request.Accessor.Name);
            return new SemanticCheckboxTag(request.ElementId, label, request.RawValue.As<bool>());            
        }

    }
}
