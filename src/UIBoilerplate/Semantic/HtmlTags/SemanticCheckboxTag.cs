using UIBoilerplate.HtmlTags;

namespace UIBoilerplate.Semantic.HtmlTags
{
    /// <summary>
    /// A semantic UI checkbox: &lt;div class="ui checkbox"&gt; holding the input and its label
    /// </summary>
    public class SemanticCheckboxTag : HtmlTag
    {
        public SemanticCheckboxTag(string id, string label, bool isChecked) : base("div")
        {
            AddClasses("ui", "checkbox");

            var input = new HtmlTag("input").Attr("type", "checkbox").Attr("id", id).Name(id).Value("true");
            if (isChecked)
            {
                input.BooleanAttr("checked");
            }

            Append(input);
            Append(new HtmlTag("label").Attr("for", id).Text(label));
        }
    }
}
