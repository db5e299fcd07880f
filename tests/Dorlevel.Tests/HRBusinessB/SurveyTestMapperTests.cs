using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.SurveyTest;
using Xunit;

namespace Dorlevel.Tests.HRBusinessB
{
    // Saving a survey/test definition (SurveyTestBusiness.Save): the screen's yes/no choices "for everyone"
    // and "hide the respondent" are stored as the table's flags (AsGeneral 1 = yes, 2 = no).
    public class SurveyTestMapperTests
    {
        [Fact]
        public void Survey_definition_choices_are_stored_as_the_tables_yes_no_flags()
        {
            var mapper = new SurveyTestMapper();

            var general = mapper.DtoToEntity(new SurveyTestDTO { SurveyTestId = 7, AsGeneralDisplay = YesNoEnum.Yes, HiddenUserDisplay = YesNoEnum.No });
            Assert.Equal(7, general.SurveyTestId);
            Assert.Equal(1, general.AsGeneral);
            Assert.Equal((int)YesNoEnum.No, general.HiddenUser);

            var notChosen = mapper.DtoToEntity(new SurveyTestDTO { SurveyTestId = 8 });
            Assert.Equal(2, notChosen.AsGeneral);
            Assert.Null(notChosen.HiddenUser);
        }
    }
}
