using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class UpdateLastActivityResponse : BaseResponse
	{
		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public string UId { get; set; }

		[DataMember]
		public bool LogoutUser { get; set; }

		[DataMember]
		public string RequestId { get; set; }
	}
}
