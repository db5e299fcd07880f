using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveAppUserRequest
	{
		/// <summary>
		/// An array, where null and empty arrive as different values.
		/// </summary>
		[DataMember]
		public SsoAppUserDTO[] AppUsers { get; set; }
	}
}
