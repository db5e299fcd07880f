using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	/// <summary>
	/// Members serialize alphabetically: ForwardedFor, IsMobile, RemoteHost, TokenInfo.
	/// </summary>
	[DataContract]
	public class GetTokenRequest
    {
		[DataMember]
		public string TokenInfo { get; set; }

		[DataMember]
		public string ForwardedFor { get; set; }

		[DataMember]
		public string RemoteHost { get; set; }

		/// <summary>
		/// When omitted, IsMobile deserializes as false.
		/// </summary>
		[DataMember]
		public bool IsMobile { get; set; }
	}
}
