using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetProductKeyInformationResponse : BaseResponse
	{
		[DataMember]
		public string ProductName { get; set; }

		[DataMember]
		public string ProductGroupCode { get; set; }

		[DataMember]
		public LogoLicenseTypes LogoLicenseType { get; set; }

		[DataMember]
		public LogoInstallTypes LogoInstallType { get; set; }
	}
}
