using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	/// <summary>
	/// Same shape as GetLogoLicenseContentRequest, but it has a distinct contract name on the wire.
	/// </summary>
	[DataContract]
	public class GetLogoLicenseInfoRequest
	{
		[DataMember]
		public int PackageId { get; set; }
	}
}
