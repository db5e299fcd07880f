using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Rule row attached to an absence definition through AbsenceDefMasterId.
    /// </summary>
    public class AbsenceDefRuleEntity : NEntity, IHaveStamp
    {
        public virtual int AbsenceDefRuleId { get; set; }

        public virtual int AbsenceDefMasterId { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_DefTypeValue)]
        public virtual string RuleType { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_TimePeriod)]
        public virtual int OrderNo { get; set; }

        /// <summary>
        /// EID mirrors AbsenceDefRuleId, so two rules that both still have id 0 both give EID "0".
        /// </summary>
        public override String EID
        {
            get { return AbsenceDefRuleId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
