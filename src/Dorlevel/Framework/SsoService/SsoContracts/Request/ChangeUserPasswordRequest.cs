using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class ChangeUserPasswordRequest
    {
        /// <summary>
        /// An int UserId left out of the message deserializes as 0, not null.
        /// </summary>
        [DataMember]
		public int UserId { get; set; }

        [DataMember]
        public string Password { get; set; }

		[DataMember]
		public string Username { get; set; }

		[DataMember]
		public string NewPassword { get; set; }
    }
}
