using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Payroll;
using static System.Convert;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Common;
namespace Dorlevel.HR.Business.Payroll
{
    public class PayrollIntegrationMapper
    {
        public PayrollIntegrationEntity DtoToEntity(PayrollIntegrationDTO dto)
        {
            PayrollIntegrationEntity entity = GenericMapper<PayrollIntegrationEntity, PayrollIntegrationDTO>.GetEntity(dto);
            entity.AccountCode = dto.Account.Name;
            entity.WageType = dto.Deduction.Name;
            // Deduction.Code must be numeric: ToInt32 throws FormatException otherwise, and null
            // gives 0.
            entity.WageTypeOrderNo = ToInt32(dto.Deduction.Code);
            return entity;
        }

        public PayrollIntegrationDTO EntityToDto(PayrollIntegrationEntity entity)
        {
            PayrollIntegrationDTO dto = GenericMapper<PayrollIntegrationEntity, PayrollIntegrationDTO>.GetDto(entity);

            var s = BaseDAO.Get<CompanyEntity>(entity.CompanyCode);
            dto.Company = new OldCompanyDTO() { Code = s.Code, Name = s.Name };

            dto.Account = new AccountCodeDTO();
            dto.Account.Name = dto.AccountCode;
            // Company code and account code joined by a comma, e.g. "C1" and "600" give "C1,600".
            dto.Account.Code = dto.Company.Code + ',' + dto.AccountCode;

            dto.DeductionCode = entity.WageType;
            // Rebuilds Deduction the same way DtoToEntity splits it.
            dto.Deduction = new KYKM_DTO { Code = entity.WageTypeOrderNo.ToString(), Name = entity.WageType };

            return dto;
        }
    }
}
