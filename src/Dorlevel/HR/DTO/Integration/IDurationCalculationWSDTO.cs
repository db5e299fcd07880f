using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.DTO.Integration
{

    public class EmployeeSalaryDTO : IHRDTO
    {
        /// <summary>
        /// The three salary forms are separate properties. Setting one does not update the others.
        /// </summary>
        public virtual int SalaryInt { get; set; }
        public virtual decimal SalaryDec { get; set; }
        public virtual string SalaryStr { get; set; }
        public virtual int CurrencyType { get; set; }
        [HRDisplayName(LangPayroll.EmployeeSalary_CurrencyDescription)]
        public virtual string CurrencyTypeDisplay { get; set; }
    }
}
