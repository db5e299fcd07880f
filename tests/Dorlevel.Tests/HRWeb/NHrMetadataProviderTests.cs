using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Web.Attribute;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR site's metadata provider gives MVC a form field's rules from the framework's validation attributes
    // of the DTO (required, data type); rules without a counterpart are left out, other attributes stay.
    public class NHrMetadataProviderTests
    {
        private class ContactDto
        {
            [NRequired]
            [DisplayName("Ad")]
            public string Name { get; set; }

            [NDataType(DataType.EmailAddress)]
            public string Mail { get; set; }

            [NPositiveValue]
            public int Count { get; set; }
        }

        [Fact]
        public void The_framework_rules_of_a_DTO_become_the_fields_metadata()
        {
            var provider = new NHrMetadataProvider();
            var properties = provider.GetMetadataForProperties(new ContactDto(), typeof(ContactDto)).ToDictionary(p => p.PropertyName);

            Assert.True(properties["Name"].IsRequired);
            Assert.Equal("Ad", properties["Name"].DisplayName);
            Assert.Equal("EmailAddress", properties["Mail"].DataTypeName);
            Assert.False(properties["Mail"].IsRequired);
        }
    }
}
