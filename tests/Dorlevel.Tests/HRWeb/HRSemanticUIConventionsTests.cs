using System;
using System.ComponentModel;
using Autofac;
using UIBoilerplate;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.Semantic;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The site's start registers the semantic UI conventions (HRSemanticUIDependency, called by IocBootstrapper);
    // the form helpers then build a field's editor, label and display by them.
    public class HRSemanticUIConventionsTests
    {
        public enum ShiftKind
        {
            Day,
            Night
        }

        public class ShiftForm
        {
            [DisplayName("Vardiya")]
            public ShiftKind Kind { get; set; }

            public bool Active { get; set; }

            public DateTime StartDate { get; set; }
        }

        [Fact]
        public void Form_fields_are_built_by_the_registered_semantic_conventions()
        {
            var builder = new ContainerBuilder();
            HRSemanticUIDependency.Register(builder);
            var container = builder.Build();

            Assert.IsType<Dorlevel.HR.Lib.Customization.HRCustomizationMetadataStore>(container.Resolve<ICustomizationMetadataStore>());

            var form = new ShiftForm { Kind = ShiftKind.Night, Active = true, StartDate = new DateTime(2024, 3, 1) };
            var generator = ElementGenerator<ShiftForm>.For(container.Resolve<HtmlConventionLibrary>(), null, form);

            var kind = generator.TagFor(f => f.Kind).ToHtmlString();
            Assert.StartsWith("<select", kind);
            Assert.Contains("class=\"ui dropdown\"", kind);
            Assert.Contains("<option value=\"Night\" selected=\"selected\">Night</option>", kind);
            Assert.Contains("<option value=\"Day\">Day</option>", kind);

            var active = generator.TagFor(f => f.Active).ToHtmlString();
            Assert.Contains("class=\"ui checkbox\"", active);
            Assert.Contains("checked=\"checked\"", active);

            var start = generator.TagFor(f => f.StartDate).ToHtmlString();
            Assert.Contains("type=\"date\"", start);
            Assert.Contains("value=\"2024-03-01\"", start);

            Assert.Contains(">Vardiya</label>", generator.TagFor(f => f.Kind, "Label").ToHtmlString());
            Assert.Contains("Start Date", generator.TagFor(f => f.StartDate, "Label").ToHtmlString());
        }
    }
}
