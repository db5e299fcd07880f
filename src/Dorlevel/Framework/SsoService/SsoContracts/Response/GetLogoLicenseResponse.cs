using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetLogoLicenseResponse : BaseResponse
	{
		[DataMember]
		public string ActivationCode { get; set; }

		[IgnoreDataMember]
		public LicensePackage LicensePackage { get; set; }
	}
}
