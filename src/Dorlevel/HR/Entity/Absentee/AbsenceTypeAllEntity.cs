using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Absence type settings with a translated label beside each enum. EID is the numeric
    /// AbsenceTypeId as text, so a new row whose id has not been assigned reads "0".
    /// </summary>
    public class AbsenceTypeAllEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int AbsenceTypeId { get; set; }

        [HRDisplayName(LangAbsence.AbsentCode)]
        [NRequired]
        public override string Code { get; set; }

        [HRDisplayName(LangAbsence.AbsentName)]
        [NRequired]
        public override string Name { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence.MandatoryText)]
        public virtual YesNoEnum Mandatory { get; set; }

        [HRDisplayName(LangAbsence.MandatoryText)]
        public virtual string MandatoryDisplay { get { return NLanguageResource.Translate(Mandatory); } }

        [NRequired]
        [HRDisplayName(LangAbsence.MaxUsageText)]
        public virtual ExistOrNotExistEnum MaxUsageControl { get; set; }

        [HRDisplayName(LangAbsence.MaxUsageText)]
        public virtual string MaxUsageControlDisplay { get { return NLanguageResource.Translate(MaxUsageControl); } }

        [HRDisplayName(LangAbsence.PaidUnPaid)]
        [NRequired]
        public virtual PaidUnPaidEnum PaidUnPaid { get; set; }

        [HRDisplayName(LangAbsence.PaidUnPaid)]
        public virtual string PaidUnPaidDisplay { get { return NLanguageResource.Translate(PaidUnPaid); } }

        [HRDisplayName(LangAbsence.AbsenteeRecordForSaturdayText)]
        [NRequired]
        public virtual YesNoEnum AbsenteeRecordForSaturday { get; set; }

        [HRDisplayName(LangAbsence.AbsenteeRecordForSaturdayText)]
        public virtual string AbsenteeRecordForSaturdayDisplay { get { return NLanguageResource.Translate(AbsenteeRecordForSaturday); } }

        [NRequired]
        [HRDisplayName(LangAbsence.ReasonCodeRequiredText)]
        public virtual YesNoEnum ReasonCodeRequired { get; set; }

        [HRDisplayName(LangAbsence.ReasonCodeRequiredText)]
        public virtual string ReasonCodeRequiredDisplay { get { return NLanguageResource.Translate(ReasonCodeRequired); } }

        [NRequired]
        [HRDisplayName(LangAbsence.ShowOnB2EText)]
        public virtual YesNoEnum ShowOnB2E { get; set; }

        [HRDisplayName(LangAbsence.PaidUnPaid)]
        [NRequired]
        public virtual DailyOrHourlyEnum DailyOrHourly { get; set; }

        [HRDisplayName(LangAbsence.PaidUnPaid)]
        public virtual string DailyOrHourlyDisplay { get { return NLanguageResource.Translate(DailyOrHourly); } }
        
        /// <summary>
        /// EID comes from AbsenceTypeId, not Code, so two types with the same code still get
        /// distinct EIDs.
        /// </summary>
        public override string EID { get { return AbsenceTypeId.ToString(); } }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
