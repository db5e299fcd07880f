using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;

namespace Dorlevel.HR.Business.Approval
{
    public class ProcessTypeApprovalValidator:HrBaseValidator<ProcessTypeApprovalDTO>
    {
        public override void Validate(ProcessTypeApprovalDTO dto)
        {
            using (var ptBus = new ProcessTypeBusiness())
            {
               // A mapping already valid on the start date for this process type and scope is
               // reported. The end date is checked the same way, so both messages can appear.
               var  processDef = ptBus.GetApprovalDefOfProcess(dto.ProcessTypeId, dto.AppScopeValue, dto.StartDate);
                if (processDef != null)
                {
                    this.ValidationMessages.Add($"{dto.StartDate} tarihi için geçerli bir eşleştirme bulunmaktadır.");
                }

                processDef = ptBus.GetApprovalDefOfProcess(dto.ProcessTypeId, dto.AppScopeValue, dto.EndDate);
                if (processDef != null)

                {
                    this.ValidationMessages.Add($"{dto.EndDate} tarihi için geçerli bir eşleştirme bulunmaktadır.");
                }

            }



            // Base rules run after these checks.
            base.Validate(dto);
        }

    }
}
