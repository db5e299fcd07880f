using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class MapUserRequest
	{
		[DataMember]
		public KullanpDTO[] KullanpDtos { get; set; }

		/// <summary>
		/// When omitted, SsoUserId arrives as 0, and the array may arrive null or empty.
		/// </summary>
		[DataMember]
		public int SsoUserId { get; set; }
	}
}
