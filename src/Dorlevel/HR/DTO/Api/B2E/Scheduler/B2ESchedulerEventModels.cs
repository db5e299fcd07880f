using Newtonsoft.Json;
using System;

namespace Dorlevel.HR.DTO.Api.B2E.Scheduler
{
    /// <summary>
    /// JsonSubtypes reads TypeName to choose the concrete class. Every subclass must be listed here
    /// and must return its own KnownSubType key from TypeName, or it cannot be read back as that
    /// subclass.
    /// </summary>
    [JsonConverter(typeof(JsonSubTypes.JsonSubtypes), "TypeName")]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EducationPlanParticipantSchedulerEventModel), nameof(EducationPlanParticipantSchedulerEventModel))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EducationRealParticipantSchedulerEventModel), nameof(EducationRealParticipantSchedulerEventModel))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EducationPlanEducatorSchedulerEventModel), nameof(EducationPlanEducatorSchedulerEventModel))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EducationRealEducatorSchedulerEventModel), nameof(EducationRealEducatorSchedulerEventModel))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(LeavePlanSchedulerEventModel), nameof(LeavePlanSchedulerEventModel))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(CvInterviewParticipantSchedulerEventModel), nameof(CvInterviewParticipantSchedulerEventModel))]
    public class BaseSchedulerEventModel : ISchedulerEvent
    {
        public Guid Id { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// Get-only, and null on the base type. Subclasses override it with nameof, so the
        /// discriminator follows a class rename and stays equal to the key registered above.
        /// </summary>
        public virtual string TypeName { get; }
        public bool IsAllDay { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string StartTimezone { get; set; }
        public string EndTimezone { get; set; }
        public string RecurrenceRule { get; set; }
        public string RecurrenceException { get; set; }
    }

    public class EducationRealEducatorSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(EducationRealEducatorSchedulerEventModel);
    }

    public class EducationPlanEducatorSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(EducationPlanEducatorSchedulerEventModel);
    }

    public class CvInterviewParticipantSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(CvInterviewParticipantSchedulerEventModel);

        public string DurationDisplay { get; set; }
    }

    public class LeavePlanSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(LeavePlanSchedulerEventModel);
        public string StateDisplay { get; set; }
    }

    public class EducationRealParticipantSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(EducationRealParticipantSchedulerEventModel);
    }

    public class EducationPlanParticipantSchedulerEventModel : BaseSchedulerEventModel
    {
        public override string TypeName => nameof(EducationPlanParticipantSchedulerEventModel);
    }
}
