using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetModulProgramRightsResponse : BaseResponse
	{
		[DataMember]
		public List<ModulRightDTO> ModulRights { get; set; }

		[DataMember]
		public List<ProgramRightDTO> ProgramRights { get; set; }
	}
}
