using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetDorlevelRegistryResponse : BaseResponse
	{
		[DataMember]
		public DorlevelRegistryDTO[] DorlevelRegistryDtos { get; set; }
	}
}
