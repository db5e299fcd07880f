using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class DeleteSsoUserRequest
    {
		/// <summary>
		/// When absent from the message, UserId deserializes as 0.
		/// </summary>
		[DataMember]
		public int UserId { get; set; }
	}
}
