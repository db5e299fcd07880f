using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Response;


namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	/// <summary>
	/// Its contract namespace comes from the Request CLR namespace, so moving the class changes it.
	/// </summary>
	[DataContract]
    public class CreateAndMapUserResponse : BaseResponse
	{
		[DataMember]
		public SsoUserDTO SsoUserDTO { get; set; }
	}
}
