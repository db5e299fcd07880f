/*
 * A flat carrier for one absence row on a dashboard, holding requested and realised dates, day,
 * hour and minute amounts, and two statuses kept as single chars. The enum-typed properties
 * convert to and from those chars, the Display properties pass the enum to
 * NLanguageResource.Translate, and Description builds a sentence from the two requested dates.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class AbsentEmployeeDashboardDTO : IHRDTO
    {
        public int EmployeeAbsenteeId { get; set; }

        public int? EmployeeId { get; set; }
        
        public string DemandantName { get; set; }

        public int AbsenceTypeId { get; set; }

        public string AbsenceTypeName { get; set; }
        
        public string Image { get; set; }

        public DateTime? AbsenteeBeginDate { get; set; }

        public DateTime? BackToWorkDate { get; set; }
              
        public DateTime? RealisationBeginDate { get; set; }

        public DateTime? RealisationBackToWorkDate { get; set; }
        
        /// <summary>
        /// Stores the enum's numeric value as a character code; the attribute on
        /// RequestSupervisorConfirmation names this char property.
        /// </summary>
        public char InternalRequestSupervisorConfirmation { get; set; }
              
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        public ConfirmationEnum RequestSupervisorConfirmation
        {
            // The getter widens the char to ushort and maps that number onto the enum, and the
            // setter narrows it back, so a member with value 65 is stored as 'A' and read back as
            // 65.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (ushort)InternalRequestSupervisorConfirmation); }
            set { InternalRequestSupervisorConfirmation = (char)(int)value; }
        }

        public string RequestSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }

        public char InternalRealisationState { get; set; }
              
        [EnumFilterDescriptor("InternalRealisationState")]
        public AbsenteeStateEnum RealisationState
        {
            // Uses the same char-to-enum mapping as RequestSupervisorConfirmation.
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), (ushort)InternalRealisationState); }
            set { InternalRealisationState = (char)(int)value; }
        }

        public string RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }

        public DateTime? RealisationEndDate { get; set; }

        public DateTime? EndDate { get; set; }

        public virtual double? RealisationDays { get; set; }

        public virtual double? RealisationHours { get; set; }

        public virtual double? RequestedDays { get; set; }

        public virtual double? RequestedHours { get; set; }

        public virtual int? RequestedMinute { get; set; }

        public virtual int? RealMinute { get; set; }

        public Dorlevel.Framework.Entity.Common.YesNoEnum? Active { get; set; }

        public string Description
        {
            get
            {
                // A missing date leaves its side empty, so with no back-to-work date the text is
                // the begin date, "-", then the fixed suffix. Dates are formatted in the current
                // culture's short format.
                return (AbsenteeBeginDate.HasValue ? AbsenteeBeginDate.Value.ToShortDateString() : string.Empty) + "-" + (BackToWorkDate.HasValue ? BackToWorkDate.Value.ToShortDateString() : string.Empty) + " tarihleri arasında izinlidir.";
            }
        }

    }
}
