using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Employee
{
    public class VisaValidator : HrBaseValidator<VisaDTO>
    {

        public override void Validate(VisaDTO dto)
        {
            var startDate = dto.VisaStartDate;
            var endDate = dto.VisaEndDate;
            // End before start adds a message. The check is skipped when either date is missing.
            if (startDate != null && endDate != null && startDate > endDate)
            {
                AddMessage(NLanguageResource.Translate(LangEmployee.ec_Visa_Validate_EndStart));
            }
            // Base validation runs after the date check.
            base.Validate(dto);
        }
    }
}
