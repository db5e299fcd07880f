using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.DAO;

namespace Dorlevel.HR.Business.SurveyTest
{
  public class SurveyTestValidator : HrBaseValidator<SurveyTestDTO>
  {
    /// <summary>
    /// Collects every failing message instead of stopping at the first one. A Code of 0 counts as
    /// not selected. A null Category or Channel throws.
    /// </summary>
    public override void Validate(SurveyTestDTO dto)
    {
      if (string.IsNullOrWhiteSpace(dto.Name))
        AddMessage(NLanguageResource.Translate(LangSurveyTest.MesajAnketInaniciEkleDoldurun));

      if (dto.Category.Code == 0)
        AddMessage(NLanguageResource.Translate(LangSurveyTest.MesajAnketInaniciCategoryDoldurun));

      if (dto.Channel.Code == 0)
        AddMessage(NLanguageResource.Translate(LangSurveyTest.MesajAnketInaniciChannelDoldurun));
      
      
      // Runs after the checks above, so these messages come before the base ones.
      base.Validate(dto);
    }
  }
}
