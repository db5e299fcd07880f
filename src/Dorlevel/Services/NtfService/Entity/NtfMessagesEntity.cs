using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.DTO;

namespace Dorlevel.Services.NtfService.Entity
{
    /// <summary>
    /// One stored notification. MessageContent holds the NtfMessage serialized by PersistMessage.
    /// </summary>
    internal class NtfMessagesEntity : NEntity
    {
        public int Id { get; set; }
        public DateTime? OperationDatetime { get; set; }
        public DateTime? ExpireDatetime { get; set; }
        public string MessageContent { get; set; }
        public NtfMessageType? MessageType { get; set; }
        public string ReceiverID { get; set; }

        public override string EID => Id.ToString();
        
        /// <summary>
        /// If the content does not deserialize, the error surfaces through GetMessages.
        /// </summary>
        public NtfMessagesDTO ToDTO()
        {
            return new NtfMessagesDTO
            {
                Id = Id,
                MessageType =MessageType,
                OperationDT = OperationDatetime,
                ExpireDT = ExpireDatetime,
                MessageContent = NDCSerialization.Deserialize<NtfMessage>(MessageContent),
                ReceiverID = ReceiverID,
             };
        }
    }
}
