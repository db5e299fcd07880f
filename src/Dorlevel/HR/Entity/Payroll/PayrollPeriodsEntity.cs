using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Payroll
{
    public class PayrollPeriodsEntity : CodeNameEntity
    {
        public virtual int EmployeeId { get; set; }


        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }
        //Şirket
        [NLookup("_Company")]
        public virtual CompanyEntity Company { get; set; }

        [NStringLength(15)]
        public virtual string RegistrationNumber { get; set; }

        private string _description;

        public virtual int Year { get; set; }

        public virtual int Month { get; set; }

        /// <summary>
        /// Description always reads as Year-Month with no zero padding, e.g. Year 5 and Month 3
        /// give "5-3". A value passed to the setter is replaced on the next read.
        /// </summary>
        public override string Description
        {
            get
            {
                _description =string.Format("{0}-{1}", Year, Month);
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// The EID is the employee id only, not the period.
        /// </summary>
        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }
    }
}
