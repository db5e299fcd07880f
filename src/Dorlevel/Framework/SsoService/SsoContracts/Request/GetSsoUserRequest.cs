using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetSsoUserRequest
	{
		/// <summary>
		/// Named SsoUserId on the wire, and it arrives as 0 when omitted.
		/// </summary>
		[DataMember]
		public int SsoUserId { get; set; }
	}
}
