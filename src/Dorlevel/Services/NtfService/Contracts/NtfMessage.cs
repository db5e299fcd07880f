using System;
using System.Runtime.Serialization;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Services.NtfService.Contracts
{
    [Serializable]
    [DataContract]
    public class NtfMessage
    {
        [DataMember]
        private string fMessage = string.Empty;

        public string Message
        {
            get
            {
                if (!Encrypted)
                    return fMessage;
                else
                    return Convert.FromBase64String(fMessage).FromByteArrayToString();
            }

            set
            {
                // Encoding follows the current Encrypted value, so set Encrypted before Message.
                // Flipping it afterwards makes the getter read the stored text the other way, and
                // Base64 decoding of plain text throws FormatException.
                fMessage = Encrypted ? Convert.ToBase64String(value.ToByteArray()) : value;
            }
        }

        [DataMember]
        public bool Encrypted;

        [DataMember]
        public int SSOUserID;

        [DataMember]
        public string SenderTag = string.Empty;

        [DataMember]
        public NtfMessageType MsgType;

        [DataMember]
        public string ReceiverID = string.Empty; 
    }
}
