using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Logo.Debit
{
    public class LoanDefinitionEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        [HRDisplayName(LangPayroll.PerLoanAdvanceType)]
        public virtual int AdvanceType { get; set; }
        [HRDisplayName(LangHRCommon.Code)]
        public virtual string Code { get; set; }
        [HRDisplayName(LangEmployee.Definition)]
        public virtual string Definition { get; set; }
        public virtual int Notenum { get; set; }
        public virtual int Currtype { get; set; }
        /// <summary>
        /// TypeDefinition is read-only and rebuilt on each read. AdvanceType 1 gives "İş Avansı"
        /// and 3 gives "Maaş Avansı". It shares its display name with AdvanceType.
        /// </summary>
        [HRDisplayName(LangPayroll.PerLoanAdvanceType)]
        public virtual string TypeDefinition
        {
            get
            {
                // An unassigned AdvanceType, as NotAssigned judges it, yields an empty string.
                if (AdvanceType.NotAssigned())
                    return string.Empty;
                else if (AdvanceType == 1) //Avans
                    return "İş Avansı";
                else if (AdvanceType == 3)
                    return "Maaş Avansı";

                // Any other value, such as 2, also falls through to an empty string.
                return string.Empty;
            }
        }
        #endregion

        public LoanDefinitionEntity() : base() { }
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
