using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
    public class GetAppLocalUserResponse : BaseResponse
	{
        [DataMember]
		public KullanpDTO[] KullanpDtos { get; set; }
	}
}
