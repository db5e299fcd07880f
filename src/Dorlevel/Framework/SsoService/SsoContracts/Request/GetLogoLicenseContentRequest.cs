using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetLogoLicenseContentRequest
	{
		/// <summary>
		/// This is the only member, and an omitted PackageId deserializes as 0.
		/// </summary>
		[DataMember]
		public int PackageId { get; set; }
	}
}
