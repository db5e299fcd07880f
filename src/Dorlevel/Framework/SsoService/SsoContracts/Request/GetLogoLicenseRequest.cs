using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetLogoLicenseRequest
	{
		[DataMember]
		public string Username { get; set; }
		[DataMember]
		public string Password { get; set; }

		[DataMember]
		public string OrgProductKey { get; set; }

		[DataMember]
		public string NewProductKey { get; set; }

		[DataMember]
		public int InstallType { get; set; }

		/// <summary>
		/// Versions are longs while InstallType and PackageId are ints, and omitted numbers all
		/// arrive as 0.
		/// </summary>
		[DataMember]
		public long OrgVersion { get; set; }

		[DataMember]
		public long NewVersion { get; set; }

		[DataMember]
		public int PackageId { get; set; }
	}
}
