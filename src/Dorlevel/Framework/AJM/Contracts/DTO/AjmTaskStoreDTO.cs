namespace Dorlevel.Framework.AJM.Contracts.DTO {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The serialized names come from the private fields, and only this assembly can set values
    /// through the internal setters.
    /// </summary>
    [DataContract]
    public class AjmTaskStoreDTO {
        [DataMember]
        private int fId = 0;

        [DataMember]
        private Nullable<int> fUserID = null;

        [DataMember]
        private Nullable<DateTime> fCreationDateTime = null;

        [DataMember]
        private Nullable<DateTime> fStartDateTime = null;

        [DataMember]
        private Nullable<DateTime> fLastExecDateTime = null;

        [DataMember]
        private Nullable<DateTime> fExpireDateTime = null;

        /// <summary>
        /// Status and Completed are separate members, and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        private NAjmJobStatus fStatus = NAjmJobStatus.NotStarted;

        [DataMember]
        private bool fCompleted = false;

        /// <summary>
        /// TaskInfo and Settings stay null until assigned. A type derived from NAjmTaskSettingsBase
        /// must be known to the serializer to pass through Settings.
        /// </summary>
        [DataMember]
        private NAjmTaskInfo fTaskInfo = null;

        [DataMember]
        private NAjmTaskSettingsBase fSettings = null;

        public int Id {
            get { return fId; }
            internal set { fId = value; }
        }

        public Nullable<int> UserId {
            get { return fUserID; }
            internal set { fUserID = value; }
        }

        public Nullable<DateTime> CreationDateTime {
            get { return fCreationDateTime; }
            internal set { fCreationDateTime = value; }
        }

        public Nullable<DateTime> StartDateTime {
            get { return fStartDateTime; }
            internal set { fStartDateTime = value; }
        }

        public Nullable<DateTime> LastExecDateTime {
            get { return fLastExecDateTime; }
            internal set { fLastExecDateTime = value; }
        }

        public Nullable<DateTime> ExpireDateTime {
            get { return fExpireDateTime; }
            internal set { fExpireDateTime = value; }
        }

        public NAjmJobStatus Status {
            get { return fStatus; }
            internal set { fStatus = value; }
        }

        public bool Completed {
            get { return fCompleted; }
            internal set { fCompleted = value; }
        }

        public NAjmTaskInfo TaskInfo {
            get { return fTaskInfo; }
            internal set { fTaskInfo = value; }
        }

        public NAjmTaskSettingsBase Settings {
            get { return fSettings; }
            internal set { fSettings = value; }
        }
    }
}
