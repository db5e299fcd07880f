using UIBoilerplate.HtmlTags.Conventions.Elements;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// Gives a displayed (read only) value the look of a semantic UI form field
    /// </summary>
    public class SemanticDisplayModifier : IElementModifier
    {
        public bool Matches(ElementRequest token)
        {
            return true;
        }

        public void Modify(ElementRequest request)
        {
            request.CurrentTag.AddClasses("ui", "basic", "label");
        }
    }
}
