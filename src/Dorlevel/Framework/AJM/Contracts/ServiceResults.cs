/*
 * Declares the data-contract enums for a job's status and a task's outcome; each member carries
 * EnumMember, so data-contract serialization writes it by its name.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.AJM.Contracts {
    [DataContract]
    public enum NAjmJobStatus {
        [EnumMember]
        NotStarted,
        [EnumMember]
        Started,
        [EnumMember]
        Completed,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Error,
        [EnumMember]
        ServiceStopped,
        [EnumMember]
        InQueue,
        [EnumMember]
        Enqueued,
        [EnumMember]
        ScheduledAwaiting,
        [EnumMember]
        Running,
        [EnumMember]
        InCacheAwaiting,
        [EnumMember]
        Finished,
        [EnumMember]
        Skipped,
        [EnumMember]
        Failed,
        [EnumMember]
        Destroyed,
        [EnumMember]
        Queued,
        [EnumMember]
        Executing,
        [EnumMember]
        Success,
        [EnumMember]
        Aborted,
        /// <summary>
        /// None comes last, with value 19, so a default or zero-filled NAjmJobStatus reads as
        /// NotStarted, not None.
        /// </summary>
        [EnumMember]
        None
    }

    [DataContract]
    public enum NAjmTaskStatus {
        [EnumMember]
        OK,
        [EnumMember]
        Error
    }

}
