using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetServiceSettingsResponse : BaseResponse
    {
		[DataMember]
		public ServiceSettings ServiceSettings;

		[DataMember]
		public int LanguageId { get; set; }
	}
}
