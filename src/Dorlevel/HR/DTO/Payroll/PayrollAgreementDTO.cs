using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.BaseModels;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// One employee's agreement record for a single Year and Month. Confirmation is a plain flag
    /// with no "not answered" state.
    /// </summary>
    public class PayrollAgreementDTO : IHRDTO
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public bool Confirmation { get; set; }
    }
}
