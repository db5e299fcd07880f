using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class ReActivateLogoLicenseRequest
	{
		[DataMember]
		public int PackageId { get; set; }

		[DataMember]
		public string NewProductKey { get; set; }

		[DataMember]
		public string HardwareId { get; set; }

		[DataMember]
		public string IpAddress { get; set; }

		/// <summary>
		/// Versions are longs, matching GetLogoLicenseRequest, and an omitted one arrives as 0.
		/// </summary>
		[DataMember]
		public long OrgVersion { get; set; }

		[DataMember]
		public long NewVersion { get; set; }

	}
}
