using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Web.Attribute;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR site reads the field rules of its forms (length, required) from the DTOs' attributes.
    public class HrMetaDataReaderTests
    {
        private class PersonDto
        {
            [NRequired]
            [NStringLength(20)]
            public string Code { get; set; }

            public string Note { get; set; }
        }

        [Fact]
        public void Field_rules_come_from_the_DTO_attributes()
        {
            var reader = new HrMetaDataReader();

            var code = reader.GetPropertyMetaData(typeof(PersonDto), "Code");
            Assert.True(code.Required);
            Assert.Equal((int?)20, code.MaxLength);

            Assert.False(reader.GetPropertyMetaData(typeof(PersonDto), "Note").Required);
        }
    }
}
