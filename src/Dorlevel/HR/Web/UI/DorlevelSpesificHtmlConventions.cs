/*
 * Renders enum-typed properties as a Semantic UI group of radio buttons, and registers a
 * "Dropdown" element category that is modified by NLookupEntityModifier and NLookupDTOModifier.
 * EnumModifier applies to any property whose type is an enum. It turns the current tag into a "ui
 * form" div and appends a fields div that holds one radio button and one label per enum value.
 */
using System;
using System.Reflection;
using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using System.ComponentModel;
using UIBoilerplate.HtmlTags.Reflection;
using System.Linq;

namespace Dorlevel.HR.Web.UI
{
    public class EnumModifier : IElementModifier
    {
        public bool Matches(ElementRequest token)
        {
            return token.Accessor.PropertyType.IsEnum;
        }

        public void Modify(ElementRequest request)
        {
            var type = request.Accessor.PropertyType;
            request.CurrentTag.RemoveAttr("type");
            request.CurrentTag.TagName("div").AddClasses("ui", "form");
            var enums = Enum.GetValues(type);

            // With fewer than three enum values the radios are laid out inline, otherwise grouped;
            // a two-value enum gets "inline fields".
            var groupdiv = new HtmlTag("div", t => t.AddClasses(enums.Length < 3 ? "inline" : "grouped", "fields"));
            var label = new HtmlTag("label");

            groupdiv.Append(label);

            foreach (var item in enums)
            {
                // Every radio shares the element id as its name, so they form one group and the
                // selected value posts back as the enum member's name.
                var div = new HtmlTag("div").AddClasses("ui", "radio", "checkbox").Append(new HtmlTag("input").Attr("type", "radio").Attr("value", item.ToString()).Name(request.ElementId));
                // The label shows the member's DisplayNameAttribute text when present, otherwise
                // the member name itself.
                var displayNameAttribute = item.GetType().GetMember(item.ToString()).First().GetAttribute<DisplayNameAttribute>();
                var itemLabel = new HtmlTag("label").Attr("for", request.ElementId).Text(displayNameAttribute != null ? displayNameAttribute.DisplayName : item.ToString());
                groupdiv.Append(div).Append(itemLabel);
            }
            request.CurrentTag.Append(groupdiv);

        }
    }

    /// <summary>
    /// This is the DorlevelSpesificHtmlConventions class.
    /// </summary>
    public class DorlevelSpesificHtmlConventions : HtmlConventionRegistry
    {
        public ElementCategoryExpression Dropdown
        {
            // Each read builds a new expression over the "Dropdown" category with the default
            // profile.
            get { return new ElementCategoryExpression(Library.TagLibrary.Category("Dropdown").Profile(TagConstants.Default)); }
        }
        public DorlevelSpesificHtmlConventions()
        {

            // Both lookup modifiers are attached to that category, in this order.
            Dropdown.Modifier<NLookupEntityModifier>();
            Dropdown.Modifier<NLookupDTOModifier>();

        }
    }
}
