using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveUserMappingRequest
	{
		/// <summary>
		/// Same element type as SaveAppUserRequest, but sent under the name Mappings.
		/// </summary>
		[DataMember]
		public SsoAppUserDTO[] Mappings { get; set; }
	}
}
