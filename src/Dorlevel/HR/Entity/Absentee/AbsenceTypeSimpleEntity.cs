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
    /// Absence type keyed by AbsenceTypeId. It lacks ReasonCodeRequired and DailyOrHourly from
    /// AbsenceTypeSimpEntity, and a field added to one type does not appear in the other.
    /// </summary>
    public class AbsenceTypeSimpleEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int AbsenceTypeId { get; set; }
        /// <summary>
        /// Name and Code override the base only to attach display names; neither is marked
        /// NRequired.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_AbsenceType)]
        public override string Name { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_Code)]
        public override string Code { get; set; }
        /// <summary>
        /// Each Display property below is computed from its enum on every read and has no setter.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceTypeModal_Mandatory)]
        public virtual YesNoEnum Mandatory { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_Mandatory)]
        public virtual string MandatoryDisplay { get { return NLanguageResource.Translate(this.Mandatory); } }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_MaxUsageControl)]
        public virtual ExistOrNotExistEnum MaxUsageControl { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_MaxUsageControl)]
        public virtual string MaxUsageControlDisplay { get { return NLanguageResource.Translate(this.MaxUsageControl); } }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_PaidUnpaid)]
        public virtual PaidUnPaidEnum PaidUnPaid { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_PaidUnpaid)]
        public virtual string PaidUnPaidDisplay { get { return NLanguageResource.Translate(this.PaidUnPaid); } }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_AbsenceRecordSaturday)]
        public virtual YesNoEnum AbsenteeRecordForSaturday { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_AbsenceRecordSaturday)]
        public virtual string AbsenteeRecordForSaturdayDisplay { get { return NLanguageResource.Translate(this.AbsenteeRecordForSaturday); } }

        public override String EID
        {
            get { return AbsenceTypeId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }

}
