using System;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.Semantic.HtmlTags;

namespace UIBoilerplate.Semantic
{
    /// <summary>
    /// All of the conventions necessary for rendering semantic UI elements
    /// </summary>
    public class SemanticUIHtmlConventions : HtmlConventionRegistry
    {
        /// <summary>
        /// Each read builds a new expression over the same "Validator" category and default
        /// profile.
        /// </summary>
        public ElementCategoryExpression Validator
        {
            get { return new ElementCategoryExpression(Library.TagLibrary.Category("Validator").Profile(TagConstants.Default)); }
        }

        public SemanticUIHtmlConventions()
        {
            // Every element requested in the Validator category is built by
            // SemanticInlineValidatorBuilder.
            Validator.Always.BuildBy<SemanticInlineValidatorBuilder>();

            /*
             * Display Conventions
             */
            Labels.Always.BuildBy<DisplayNameLabelBuilder>();
            Displays.Modifier<SemanticDisplayModifier>();
            // ToShortDateString and the "C" format below follow the current culture.
            Displays.IfPropertyIs<DateTime>().ModifyWith(m => m.CurrentTag.Text(m.Value<DateTime>().ToShortDateString()));
            // A null value gives null text; reading .Value on an empty DateTime? would throw.
            Displays.IfPropertyIs<DateTime?>().ModifyWith(m => m.CurrentTag.Text(m.Value<DateTime?>() == null ? null : m.Value<DateTime?>().Value.ToShortDateString()));
            Displays.IfPropertyIs<decimal>().ModifyWith(m => m.CurrentTag.Text(m.Value<decimal>().ToString("C")));
            
            /* 
             * Editor Conventions
             */
            Editors.Modifier<SemanticCalendarModifier>();
            Editors.Modifier<SemanticEnumModifier>();
            // This builder only takes effect for requests where its Matches returns true, i.e.
            // bool properties.
            Editors.BuilderPolicy<SemanticCheckboxBuilder>();

        }
    }
}
