using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Jurnal;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Api.Education
{
    /// <summary>
    /// PlanParticipationStatus is stored in InternalPlanParticipationStatus as a single char. Every
    /// enum value must fit in a char for this to work.
    /// </summary>
    public class EducationPlanEmployeeDTO : IHRDTO
    {
        public virtual int EmployeeId { get; set; }
        public virtual int PlanId { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }
        public DateTime? PlanBeginDate { get; set; }
        public DateTime? PlanEndDate { get; set; }

        public DayHourDurationTypeEnum? DurationType { get; set; }
        public double? Duration { get; set; }
        /// <summary>
        /// A null Duration turns into an empty string. For example, 3 with a type gives "3 "
        /// followed by the translated type.
        /// </summary>
        public string DurationWithType
        {
            get
            {
                if (!DurationType.HasValue)
                {
                    return Duration.ToString();
                }
                return string.Concat(Duration.ToString(), " ", DurationType.Translate());
            }
        }
        public DateTime? PlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public int? InternalPlanStatus { get; set; }

        public char InternalPlanParticipationStatus { get; set; }

        /// <summary>
        /// The filter attribute names the char field because that field is what gets stored and
        /// filtered.
        /// </summary>
        [EnumFilterDescriptor("InternalPlanParticipationStatus")]
        public EducationPlanParticipantStatusEnum PlanParticipationStatus
        {
            // Enum.ToObject does not check the value, so a char with no matching member becomes an
            // unnamed enum value instead of throwing. The default '\0' maps to 0.
            get { return (EducationPlanParticipantStatusEnum)Enum.ToObject(typeof(EducationPlanParticipantStatusEnum), (ushort)InternalPlanParticipationStatus); }
            set { InternalPlanParticipationStatus = (char)value; }
        }
        public string NotJoinReason { get; set; }
    }
}
