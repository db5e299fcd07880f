// Stand-in for UIBoilerplate.HtmlTags.Conventions (the HtmlTags library; not served by NuGet): libraries of tag builders and modifiers per category ("Editor", "Display", "Label", ...) and profile.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Conventions.Elements.Builders;

namespace UIBoilerplate.HtmlTags.Conventions
{
    public static class TagConstants
    {
        public const string Default = "Default";
    }

    /// <summary>The builders and modifiers of one category and profile. The first builder that matches a request builds its tag; then every matching modifier changes it.</summary>
    public class BuilderSet
    {
        private readonly List<IElementBuilderPolicy> policies = new List<IElementBuilderPolicy>();
        private readonly List<IElementModifier> modifiers = new List<IElementModifier>();

        public void Add(IElementBuilderPolicy policy) { policies.Add(policy); }

        public void Add(IElementModifier modifier) { modifiers.Add(modifier); }

        public void Import(BuilderSet other)
        {
            policies.AddRange(other.policies);
            modifiers.AddRange(other.modifiers);
        }

        public HtmlTag Build(ElementRequest request)
        {
            var policy = policies.FirstOrDefault(p => p.Matches(request));
            request.ReplaceTag(policy == null ? new HtmlTag("span") : policy.Build(request));
            foreach (var modifier in modifiers.Where(m => m.Matches(request)).ToList()) modifier.Modify(request);
            return request.CurrentTag;
        }
    }

    public class TagCategory
    {
        private readonly Dictionary<string, BuilderSet> profiles = new Dictionary<string, BuilderSet>(StringComparer.OrdinalIgnoreCase);

        public BuilderSet Profile(string profile)
        {
            BuilderSet set;
            if (!profiles.TryGetValue(profile ?? TagConstants.Default, out set))
            {
                set = new BuilderSet();
                profiles[profile ?? TagConstants.Default] = set;
            }
            return set;
        }

        public void Import(TagCategory other)
        {
            foreach (var pair in other.profiles) Profile(pair.Key).Import(pair.Value);
        }
    }

    public class TagLibrary
    {
        private readonly Dictionary<string, TagCategory> categories = new Dictionary<string, TagCategory>(StringComparer.OrdinalIgnoreCase);

        public TagCategory Category(string category)
        {
            TagCategory result;
            if (!categories.TryGetValue(category, out result))
            {
                result = new TagCategory();
                categories[category] = result;
            }
            return result;
        }

        public void Import(TagLibrary other)
        {
            foreach (var pair in other.categories) Category(pair.Key).Import(pair.Value);
        }
    }

    public class HtmlConventionLibrary
    {
        public HtmlConventionLibrary()
        {
            TagLibrary = new TagLibrary();
        }

        public TagLibrary TagLibrary { get; private set; }

        public void Import(HtmlConventionLibrary other)
        {
            TagLibrary.Import(other.TagLibrary);
        }
    }

    /// <summary>A set of conventions written in a constructor and applied to a library (after what the library already holds).</summary>
    public class HtmlConventionRegistry
    {
        public HtmlConventionRegistry()
        {
            Library = new HtmlConventionLibrary();
        }

        public HtmlConventionLibrary Library { get; private set; }

        public ElementCategoryExpression Editors { get { return Category("Editor"); } }

        public ElementCategoryExpression Displays { get { return Category("Display"); } }

        public ElementCategoryExpression Labels { get { return Category("Label"); } }

        private ElementCategoryExpression Category(string name)
        {
            return new ElementCategoryExpression(Library.TagLibrary.Category(name).Profile(TagConstants.Default));
        }

        public void Apply(HtmlConventionLibrary library)
        {
            library.Import(Library);
        }
    }

    public class ElementCategoryExpression
    {
        private readonly BuilderSet set;

        public ElementCategoryExpression(BuilderSet set)
        {
            this.set = set;
        }

        public ElementActionExpression Always
        {
            get { return new ElementActionExpression(set, request => true); }
        }

        public ElementActionExpression IfPropertyIs<T>()
        {
            return new ElementActionExpression(set, request => request.Accessor.PropertyType == typeof(T));
        }

        public void Modifier<T>() where T : IElementModifier, new()
        {
            set.Add(new T());
        }

        public void BuilderPolicy<T>() where T : IElementBuilderPolicy, new()
        {
            set.Add(new T());
        }
    }

    public class ElementActionExpression
    {
        private readonly BuilderSet set;
        private readonly Func<ElementRequest, bool> condition;

        public ElementActionExpression(BuilderSet set, Func<ElementRequest, bool> condition)
        {
            this.set = set;
            this.condition = condition;
        }

        public void BuildBy<T>() where T : IElementBuilder, new()
        {
            set.Add(new ConditionalBuilder(condition, new T()));
        }

        public void ModifyWith(Action<ElementRequest> modification)
        {
            set.Add(new ConditionalModifier(condition, modification));
        }

        private class ConditionalBuilder : IElementBuilderPolicy
        {
            private readonly Func<ElementRequest, bool> condition;
            private readonly IElementBuilder builder;

            public ConditionalBuilder(Func<ElementRequest, bool> condition, IElementBuilder builder)
            {
                this.condition = condition;
                this.builder = builder;
            }

            public bool Matches(ElementRequest request) { return condition(request); }

            public HtmlTag Build(ElementRequest request) { return builder.Build(request); }
        }

        private class ConditionalModifier : IElementModifier
        {
            private readonly Func<ElementRequest, bool> condition;
            private readonly Action<ElementRequest> modification;

            public ConditionalModifier(Func<ElementRequest, bool> condition, Action<ElementRequest> modification)
            {
                this.condition = condition;
                this.modification = modification;
            }

            public bool Matches(ElementRequest request) { return condition(request); }

            public void Modify(ElementRequest request) { modification(request); }
        }
    }

    /// <summary>The plain conventions: a text box (a check box for bools) named after the property, a span with the value, a label.</summary>
    public class DefaultHtmlConventions : HtmlConventionRegistry
    {
        public DefaultHtmlConventions()
        {
            Editors.IfPropertyIs<bool>().BuildBy<CheckboxBuilder>();
            Editors.Always.BuildBy<TextboxBuilder>();
            Editors.Always.ModifyWith(request => request.CurrentTag.Name(request.ElementId));
            Displays.Always.BuildBy<SpanDisplayBuilder>();
            Labels.Always.BuildBy<DefaultLabelBuilder>();
        }
    }
}

namespace UIBoilerplate.HtmlTags.Conventions.Elements
{
    using UIBoilerplate.HtmlTags.Reflection;

    public interface IElementBuilder
    {
        HtmlTag Build(ElementRequest request);
    }

    public interface IElementBuilderPolicy : IElementBuilder
    {
        bool Matches(ElementRequest request);
    }

    public interface IElementModifier
    {
        bool Matches(ElementRequest token);
        void Modify(ElementRequest request);
    }

    public abstract class ElementTagBuilder : IElementBuilderPolicy
    {
        public abstract bool Matches(ElementRequest subject);
        public abstract HtmlTag Build(ElementRequest request);
    }

    /// <summary>What a tag is built for: a property of a model, its value, the element's id and the tag built so far.</summary>
    public class ElementRequest
    {
        public ElementRequest(Accessor accessor)
        {
            Accessor = accessor;
            ElementId = accessor.Name;
        }

        public Accessor Accessor { get; private set; }

        public object Model { get; set; }

        public string ElementId { get; set; }

        public object RawValue { get { return Model == null ? null : Accessor.GetValue(Model); } }

        public HtmlTag CurrentTag { get; private set; }

        public T Value<T>()
        {
            return RawValue.As<T>();
        }

        public void ReplaceTag(HtmlTag tag)
        {
            CurrentTag = tag;
        }

        /// <summary>A request for the property the expression names, without a model (its value comes from the caller's model when one is set).</summary>
        public static ElementRequest ForWithDI<T>(Expression<Func<T, object>> expression)
        {
            return new ElementRequest(PropertyChain.For(expression));
        }
    }

    public interface IElementGenerator<T> where T : class
    {
        HtmlTag TagFor(Expression<Func<T, object>> expression, string category = null, string profile = null);
    }

    /// <summary>Builds the tag of a category for a property of the model, by the library's conventions.</summary>
    public class ElementGenerator<T> : IElementGenerator<T> where T : class
    {
        private readonly HtmlConventionLibrary library;
        private readonly T model;

        private ElementGenerator(HtmlConventionLibrary library, T model)
        {
            this.library = library;
            this.model = model;
        }

        public static ElementGenerator<T> For(HtmlConventionLibrary library, Func<Type, object> serviceLocator = null, T model = null)
        {
            return new ElementGenerator<T>(library, model);
        }

        public HtmlTag TagFor(Expression<Func<T, object>> expression, string category = null, string profile = null)
        {
            var request = new ElementRequest(PropertyChain.For(expression)) { Model = model };
            return library.TagLibrary.Category(category ?? "Editor").Profile(profile ?? TagConstants.Default).Build(request);
        }
    }
}

namespace UIBoilerplate.HtmlTags.Conventions.Elements.Builders
{
    using System.Text;

    public class TextboxBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            return new HtmlTag("input").Attr("type", "text").Value(request.RawValue == null ? string.Empty : request.RawValue.ToString());
        }
    }

    public class CheckboxBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            var tag = new HtmlTag("input").Attr("type", "checkbox").Value("true");
            if (request.Value<bool>()) tag.BooleanAttr("checked");
            return tag;
        }
    }

    public class SpanDisplayBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            return new HtmlTag("span").Text(request.RawValue == null ? string.Empty : request.RawValue.ToString());
        }
    }

    public class DefaultLabelBuilder : IElementBuilder
    {
        public HtmlTag Build(ElementRequest request)
        {
            return new HtmlTag("label").Attr("for", request.ElementId).Text(BreakUpCamelCase(request.Accessor.Name));
        }

        /// <summary>"FirstName" - "First Name"; "Address.City" - "Address City".</summary>
        public static string BreakUpCamelCase(string fieldName)
        {
            var sb = new StringBuilder();
            foreach (char c in fieldName.Replace(".", string.Empty))
            {
                if (char.IsUpper(c) && sb.Length > 0 && sb[sb.Length - 1] != ' ') sb.Append(' ');
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
