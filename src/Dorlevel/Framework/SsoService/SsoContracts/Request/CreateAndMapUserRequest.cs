using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class CreateAndMapUserRequest
	{
		/// <summary>
		/// A null array and an empty array deserialize as different values, so callers must handle
		/// both.
		/// </summary>
		[DataMember]
		public KullanpDTO[] KullanpDtos { get; set; }
	}
}
