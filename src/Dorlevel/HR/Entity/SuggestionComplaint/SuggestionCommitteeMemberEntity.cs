using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SuggestionComplaint
{
    /// <summary>
    /// One member of a suggestion committee, tied to an employee and a committee code.
    /// </summary>
    public class SuggestionCommitteeMemberEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        #region Properties
        /// <summary>
        /// Loaded through the "_EmployeeSummary" lookup and excluded from validation.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// A plain bool, so a member is never in an unknown leader state.
        /// </summary>
        public virtual bool Leader { get; set; }
        /// <summary>
        /// Not nullable, so a member without a committee holds 0.
        /// </summary>
        public virtual int CommitteeCode { get; set; }
        #endregion

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
