using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetLicenseResponse : BaseResponse
    {
		[DataMember]
		public string License { get; set; }
    }
}
