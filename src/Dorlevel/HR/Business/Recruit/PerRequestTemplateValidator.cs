using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Recruit
{
    public class PerRequestTemplateValidator : HrBaseValidator<PerRequestTemplateDTO>
    {
        public override void Validate(PerRequestTemplateDTO dto)
        {
            // Strict comparison, so a template that begins and ends on the same date passes.
            if (dto.BeginDate > dto.EndDate)
                AddMessage(NLanguageResource.Translate(LangHRCommon.PerRequestTemplateDateError));

            // The date rule is checked before the base rules run.
            base.Validate(dto);
        }
    }
}
