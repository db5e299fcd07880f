using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetAppSettingsResponse : BaseResponse
	{
		[DataMember]
		public SsoAppSettingsDTO AppSettingsDTO { get; set; }

		[DataMember]
		public GlobalSettingsDTO GlobalSettings { get; set; }
	}
}
