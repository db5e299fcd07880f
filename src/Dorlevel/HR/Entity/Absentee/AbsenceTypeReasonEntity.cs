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
    /// Reason code tied to one absence type through AbsenceTypeId.
    /// </summary>
    public class AbsenceTypeReasonEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int AbsenceTypeReasonId { get; set; }

        /// <summary>
        /// Code and Name are overridden only to add NRequired and reason-specific display names.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangAbsence.AbsenceTypeReason_Code)]
        public override string Code { get; set; }

        [HRDisplayName(LangAbsence.AbsenceTypeReason_Name)]
        [NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// AbsenceTypeId is the key, and the AbsenceType lookup below shares its display name, so
        /// both should name the same type.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_AbsenceType)]
        [NLookup("_AbsenceType")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        public override String EID
        {
            get { return AbsenceTypeReasonId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
