using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveUserRequest
	{
		/// <summary>
		/// Either member may arrive null if the sender omits it.
		/// </summary>
		[DataMember]
		public SsoUserDTO SsoUser { get; set; }

		[DataMember]
		public KullanpDTO KullanpDTO { get; set; }
	}
}
