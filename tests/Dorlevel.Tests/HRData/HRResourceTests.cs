using System.Linq;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Resx;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    [Collection("UILanguage")]
    public class HRResourceTests
    {
        [Fact]
        public void A_key_of_the_older_entities_is_read_from_the_resource_its_enum_names()
        {
            Assert.Equal("Res Recruit", LangEmployeeEnum.ResourceKeys.ResRecruit.Translate(LanguageTypeEnum.English));
        }

        [Fact]
        public void A_language_whose_resource_lacks_the_key_gives_the_marked_key()
        {
            Assert.Equal("[?]ResRecruit", NLanguageResource.Translate(typeof(LangSurveyTest), "ResRecruit"));
        }

        [Fact]
        public void The_not_working_state_reads_not_working()
        {
            Assert.Equal(LangRecruit.NotWorking.Translate(), WorkingStateEnum.NotWorking.Translate());
        }

        [Fact]
        public void The_request_templates_date_columns_read_their_own_dates()
        {
            var fields = new Dorlevel.HR.Web.Attribute.NHrMetadataProvider().GetMetadataForProperties(new PerRequestTemplateDTO(), typeof(PerRequestTemplateDTO)).ToDictionary(p => p.PropertyName);
            Assert.Equal(LangEmployee.EndDate.Translate(), fields["DisplayEndDate"].DisplayName);
            Assert.Equal(LangEmployee.BeginDate.Translate(), fields["DisplayBeginDate"].DisplayName);
        }
    }
}
