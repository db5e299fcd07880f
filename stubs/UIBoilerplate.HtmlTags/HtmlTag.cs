// Stand-in for UIBoilerplate.HtmlTags' HtmlTag (the HtmlTags library; not served by NuGet): an HTML element model that renders itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace UIBoilerplate.HtmlTags
{
    public class HtmlTag : IHtmlString
    {
        private readonly List<string> classes = new List<string>();
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, object> data = new Dictionary<string, object>();
        private readonly List<HtmlTag> children = new List<HtmlTag>();
        private string tagName;
        private string text;
        private string innerHtml;
        private bool noClosingTag;

        public HtmlTag(string tag)
        {
            tagName = tag == null ? null : tag.ToLowerInvariant();
        }

        public HtmlTag(string tag, Action<HtmlTag> configure) : this(tag)
        {
            configure(this);
        }

        public IList<HtmlTag> Children { get { return children; } }

        public string TagName()
        {
            return tagName;
        }

        public HtmlTag TagName(string tag)
        {
            tagName = tag.ToLowerInvariant();
            return this;
        }

        /// <summary>One class, or several separated by spaces.</summary>
        public HtmlTag AddClass(string className)
        {
            foreach (var name in (className ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!classes.Contains(name)) classes.Add(name);
            }
            return this;
        }

        public HtmlTag AddClasses(params string[] classNames)
        {
            foreach (var name in classNames) AddClass(name);
            return this;
        }

        public HtmlTag Attr(string attribute, object value)
        {
            if (string.Equals(attribute, "class", StringComparison.OrdinalIgnoreCase))
            {
                classes.Clear();
                return AddClass(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            RemoveAttr(attribute);
            if (value != null) attributes.Add(new KeyValuePair<string, string>(attribute, Convert.ToString(value, CultureInfo.InvariantCulture)));
            return this;
        }

        public HtmlTag RemoveAttr(string attribute)
        {
            attributes.RemoveAll(a => string.Equals(a.Key, attribute, StringComparison.OrdinalIgnoreCase));
            return this;
        }

        /// <summary>An attribute without a value (e.g. "checked").</summary>
        public HtmlTag BooleanAttr(string attribute)
        {
            return Attr(attribute, attribute);
        }

        /// <summary>A data-* value; strings are written as they are, other values as JSON.</summary>
        public HtmlTag Data(string key, object value)
        {
            data[key] = value;
            return this;
        }

        public object Data(string key)
        {
            object value;
            return data.TryGetValue(key, out value) ? value : null;
        }

        public HtmlTag Text(string value)
        {
            text = value;
            innerHtml = null;
            return this;
        }

        public HtmlTag Name(string name)
        {
            return Attr("name", name);
        }

        public HtmlTag Value(object value)
        {
            return Attr("value", value);
        }

        public HtmlTag Append(HtmlTag child)
        {
            if (child != null) children.Add(child);
            return this;
        }

        /// <summary>Html written as it is, after the children.</summary>
        public HtmlTag AppendHtml(string html)
        {
            innerHtml += html;
            return this;
        }

        /// <summary>The tag is written as its opening tag only (e.g. "&lt;img src=..&gt;").</summary>
        public HtmlTag NoClosingTag()
        {
            noClosingTag = true;
            return this;
        }

        protected virtual bool IsSelfClosing
        {
            get { return tagName == "input" || tagName == "br" || tagName == "hr" || tagName == "img" || tagName == "meta" || tagName == "link"; }
        }

        public virtual string ToHtmlString()
        {
            var sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        public override string ToString()
        {
            return ToHtmlString();
        }

        protected virtual void Write(StringBuilder sb)
        {
            if (string.IsNullOrEmpty(tagName))
            {
                WriteContent(sb);
                return;
            }
            sb.Append('<').Append(tagName);
            foreach (var attribute in attributes)
            {
                sb.Append(' ').Append(attribute.Key).Append("=\"").Append(HttpUtility.HtmlAttributeEncode(attribute.Value)).Append('"');
            }
            foreach (var pair in data)
            {
                string value = pair.Value is string ? (string)pair.Value : new JavaScriptSerializer().Serialize(pair.Value);
                sb.Append(" data-").Append(pair.Key).Append("=\"").Append(HttpUtility.HtmlAttributeEncode(value)).Append('"');
            }
            if (classes.Count > 0) sb.Append(" class=\"").Append(HttpUtility.HtmlAttributeEncode(string.Join(" ", classes))).Append('"');
            if (noClosingTag)
            {
                sb.Append('>');
                return;
            }
            if (IsSelfClosing && text == null && children.Count == 0 && innerHtml == null)
            {
                sb.Append(" />");
                return;
            }
            sb.Append('>');
            WriteContent(sb);
            sb.Append("</").Append(tagName).Append('>');
        }

        protected void WriteContent(StringBuilder sb)
        {
            if (text != null) sb.Append(HttpUtility.HtmlEncode(text));
            foreach (var child in children) child.Write(sb);
            if (innerHtml != null) sb.Append(innerHtml);
        }
    }

    public class HiddenTag : HtmlTag
    {
        public HiddenTag() : base("input")
        {
            Attr("type", "hidden");
        }
    }

    /// <summary>Html text written as it is.</summary>
    public class LiteralTag : HtmlTag
    {
        private readonly string html;

        public LiteralTag(string html) : base(null)
        {
            this.html = html;
        }

        protected override void Write(StringBuilder sb)
        {
            sb.Append(html);
        }
    }

    /// <summary>A tag that writes nothing.</summary>
    public class NoTag : HtmlTag
    {
        public NoTag() : base(null)
        {
        }

        protected override void Write(StringBuilder sb)
        {
        }
    }

    public static class ObjectExtensions
    {
        /// <summary>The value converted to T (null or an unconvertible value gives T's default).</summary>
        public static T As<T>(this object value)
        {
            if (value == null) return default(T);
            if (value is T) return (T)value;
            try
            {
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException)
            {
                return default(T);
            }
        }
    }
}
