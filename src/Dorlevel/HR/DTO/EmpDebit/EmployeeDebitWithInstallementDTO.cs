using System.Collections.Generic;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// A debit bundled with its installments and accruals. The lists stay null until they are
    /// assigned.
    /// </summary>
    public class EmployeeDebitWithInstallementDTO
    {
        public EmployeeDebitDTO EmployeeDebit { get; set; }
        public List<EmployeeDebitInstallmentDTO> Installments { get; set; }
        public List<EmployeeDebitInstallmentTraDTO> InstallmentTras { get; set; }
    }
}
