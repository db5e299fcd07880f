using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveUserRightsRequest
	{
		/// <summary>
		/// Two independent arrays, either of which may arrive null or empty.
		/// </summary>
		[DataMember]
		public ModulRightDTO[] ModulRightDTOs { get; set; }

		[DataMember]
		public ProgramRightDTO[] ProgramRightDTOs { get; set; }
	}
}
