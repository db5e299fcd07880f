using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetLogoLicenseValueRequest
	{
		[DataMember]
		public int PackageId { get; set; }
		/// <summary>
		/// Code is an int, so when omitted it arrives as 0, like PackageId.
		/// </summary>
		[DataMember]
		public int Code { get; set; }
	}
}
