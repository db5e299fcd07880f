using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class PersonFinancialEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        /// <summary>
        /// PerRef is a plain integer with no navigation property to the person.
        /// </summary>
        public virtual int PerRef { get; set; }
        public virtual int PaymentType { get; set; }
        public virtual string BankNo { get; set; }
        public virtual string BankName { get; set; }
        public virtual string BankBranch { get; set; }
        public virtual string BranchCode { get; set; }
        /// <summary>
        /// No length or format limits are declared on these bank fields, unlike the string fields
        /// of PersonEntity.
        /// </summary>
        public virtual string IBANNo { get; set; }
        #endregion

        public PersonFinancialEntity() : base() { }

        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
