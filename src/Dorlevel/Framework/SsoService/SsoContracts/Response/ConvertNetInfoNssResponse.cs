using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class ConvertNetInfoNssResponse : BaseResponse
    {
		[DataMember]
		public string CustomerCode { get; set; }
    }
}
