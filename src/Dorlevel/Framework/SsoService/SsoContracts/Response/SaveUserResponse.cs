using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class SaveUserResponse : BaseResponse
	{
		[DataMember]
		public ValidationResultDTO[] ValidationResults { get; set; }

		[DataMember]
		public int UserId { get; set; }
	}
}
