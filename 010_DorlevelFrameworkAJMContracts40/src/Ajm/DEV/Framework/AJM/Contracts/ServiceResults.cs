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
        InQueue
    }

    [DataContract]
    public enum NAjmTaskStatus {
        [EnumMember]
        OK,
        [EnumMember]
        Error
    }

}
