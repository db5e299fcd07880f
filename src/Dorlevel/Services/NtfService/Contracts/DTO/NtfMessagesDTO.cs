using System;
using System.Runtime.Serialization;

namespace Dorlevel.Services.NtfService.Contracts.DTO
{
    /// <summary>
    /// Serialized through its private fields, so a field name is the data member name on the wire
    /// and renaming one changes the contract. The internal setters keep other assemblies from
    /// changing values, while deserialization still fills the fields.
    /// </summary>
    [DataContract]
    public class NtfMessagesDTO
    {
        [DataMember]
        private int fId;

        [DataMember]
        private DateTime? fOperationDT;

        [DataMember]
        private DateTime? fExpireDT;

        [DataMember]
        private NtfMessage fMessageContent;

        [DataMember]
        private NtfMessageType? fMessageType;

        [DataMember]
        private string fReceiverID;

        public int Id
        {
            get { return fId; }
            internal set { fId = value; }
        }

        public DateTime? OperationDT
        {
            get { return fOperationDT; }
            internal set { fOperationDT = value; }
        }
        
        public DateTime? ExpireDT
        {
            get { return fExpireDT; }
            internal set { fExpireDT = value; }
        }

        public NtfMessage MessageContent
        {
            get { return fMessageContent; }
            internal set { fMessageContent = value; }
        }

        public NtfMessageType? MessageType
        {
            get { return fMessageType; }
            internal set { fMessageType = value; }
        }

        public string ReceiverID
        {
            get { return fReceiverID; }
            internal set { fReceiverID = value; }
        }
    }
}
