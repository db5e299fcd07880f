using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetAllAppSettingsResponse : BaseResponse
	{
		[DataMember]
		public List<SsoAppSettingsDTO> SsoAppSettingsDtos { get; set; }
	}
}
