using Dorlevel.Framework.Resource;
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
    }
}
