using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetLicencesContentResponse : BaseResponse
    {
		[DataMember]
		public byte[] LicenseContent { get; set; }
    }

}
