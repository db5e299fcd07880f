using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetAppUserRequest
	{
		/// <summary>
		/// Named ApplicationId here, not AppId, and the wire name must match exactly.
		/// </summary>
		[DataMember]
		public int ApplicationId { get; set; }

		[DataMember]
		public int SsoUserId { get; set; }
	}
}
