using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.Entity.EmpDebit;

namespace Dorlevel.HR.Business.Payroll
{
    public class EmployeeDebitRequestMapper
    {
        /// <summary>
        /// Employee is fetched by the EmployeeId the generic mapper copied, one lookup per call.
        /// </summary>
        public EmployeeDebitRequestDTO EntityToDto(EmployeeDebitRequestEntity entity)
        {
            EmployeeDebitRequestDTO dto = GenericMapper<EmployeeDebitRequestEntity, EmployeeDebitRequestDTO>.GetDto(entity);
            dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId);
            return dto;
        }
    }
}
