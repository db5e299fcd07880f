namespace Dorlevel.Framework.AJM.Contracts.DTO
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The wire contract takes its names from the private fields, so renaming a field changes the
    /// serialized member name. The setters are internal, so only this assembly can fill the record.
    /// </summary>
    [DataContract]
    public class AjmJobStoreDTO
    {
        [DataMember]
        private int fId = 0;

        [DataMember]
        private Nullable<int> fTaskID = null;

        [DataMember]
        private Nullable<System.DateTime> fDueDatetime = null;

        [DataMember]
        private Nullable<System.DateTime> fExecDatetime = null;

        [DataMember]
        private Nullable<TimeSpan> fExecDuration = null;

        /// <summary>
        /// These initializers run only for objects built in code. DataContractSerializer skips
        /// them, so a member missing from a payload arrives as null or zero.
        /// </summary>
        [DataMember]
        private NAjmJobStatus fStatus = NAjmJobStatus.NotStarted;

        [DataMember]
        private string fStatusDetails = string.Empty;

        public int Id
        {
            get { return fId; }
            internal set { fId = value; }
        }

        public Nullable<int> TaskId
        {
            get { return fTaskID; }
            internal set { fTaskID = value; }
        }

        public Nullable<System.DateTime> DueDatetime
        {
            get { return fDueDatetime; }
            internal set { fDueDatetime = value; }
        }

        public Nullable<System.DateTime> ExecDatetime
        {
            get { return fExecDatetime; }
            internal set { fExecDatetime = value; }
        }

        public Nullable<TimeSpan> ExecDuration
        {
            get { return fExecDuration; }
            internal set { fExecDuration = value; }
        }

        public NAjmJobStatus Status
        {
            get { return fStatus; }
            internal set { fStatus = value; }
        }

        public string StatusDetails
        {
            get { return fStatusDetails; }
            internal set { fStatusDetails = value; }
        }
    }
}
