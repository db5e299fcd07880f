/*
 * Converts survey tests between entity and DTO: a generic mapper copies the matching fields, then
 * category and channel are looked up by code. The numeric AsGeneral and HiddenUser flags are
 * turned into YesNoEnum display values and back.
 */
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;

namespace Dorlevel.HR.Business.SurveyTest
{
  public class SurveyTestMapper
  {
    public SurveyTestDTO EntityToDto(SurveyTestEntity entity)
    {
      var to = GenericMapper<SurveyTestEntity, SurveyTestDTO>.GetDto(entity);
      to.Category = new SurveyTestCategoryBusiness().GetCategory(entity.CategoryCode);
      to.Channel = new SurveyTestChannelBusiness().GetChannel(entity.ChannelCode);
      to.AsGeneral = entity.AsGeneral;
      // Only 1 counts as Yes; any other stored value shows as No.
      to.AsGeneralDisplay = entity.AsGeneral == 1 ? YesNoEnum.Yes : YesNoEnum.No;
      to.HiddenUserDisplay = to.HiddenUser == 1 && to.HiddenUser != null ? YesNoEnum.Yes : YesNoEnum.No;
      
      return to;
    }

    public SurveyTestEntity DtoToEntity(SurveyTestDTO dto)
    {
      var to = GenericMapper<SurveyTestEntity, SurveyTestDTO>.GetEntity(dto);
      to.SurveyTestId = dto.SurveyTestId;
      // A missing display value counts as No, so the entity gets 1 or 2.
      to.AsGeneral = (dto.AsGeneralDisplay ?? YesNoEnum.No) == YesNoEnum.Yes ? 1 : 2;
      if (dto.HiddenUserDisplay != null)
      {
        to.HiddenUser = (int)dto.HiddenUserDisplay;
      }

      return to;
    }
  }
}
