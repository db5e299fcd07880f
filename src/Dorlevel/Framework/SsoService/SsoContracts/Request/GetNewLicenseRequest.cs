using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetNewLicenseRequest
	{
		/// <summary>
		/// Wraps one NewLicenseDTO, which is null when the sender leaves it out.
		/// </summary>
		[DataMember]
		public NewLicenseDTO NewLicenseDTO { get; set; }
	}
}
