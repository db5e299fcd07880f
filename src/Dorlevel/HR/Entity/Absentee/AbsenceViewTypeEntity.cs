using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Lookup target for AbsenceDefMasterEntity.ViewType, keyed by AbsenceViewTypeId.
    /// </summary>
    public class AbsenceViewTypeEntity : CodeNameEntity, IHaveStamp
    {
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ViewType)]
        public virtual int AbsenceViewTypeId { get; set; }

        /// <summary>
        /// Overridden with no attribute, so Code gets no display name of its own here.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ViewType)]
        public override string Name { get; set; }

        public override String EID
        {
            get { return AbsenceViewTypeId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
