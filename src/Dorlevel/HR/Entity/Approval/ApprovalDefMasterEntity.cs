using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Header of an approval definition. Code and Name are required, and EID is the numeric Id.
    /// </summary>
    public class ApprovalDefMasterEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence.AbsentCode)]
        public override string Code { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence.AbsentName)]
        public override string Name { get; set; }

        public override string EID { get { return Id.ToString(); } }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
