using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions.Elements;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Builds the inline validation message of a field: a red pointing prompt label under the input
    /// (the caller writes the error text into it)
    /// </summary>
    public class SemanticInlineValidatorBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            return new HtmlTag("div").AddClasses("ui", "basic", "red", "pointing", "prompt", "label", "transition", "visible");
        }
    }
}
