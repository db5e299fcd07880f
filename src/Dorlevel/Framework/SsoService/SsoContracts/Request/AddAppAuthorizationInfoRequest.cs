using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	[ComVisible(false)]
	public class AddAppAuthorizationInfoRequest
	{
		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public KullanpDTO[] KullanpDtos { get; set; }
	}
}
