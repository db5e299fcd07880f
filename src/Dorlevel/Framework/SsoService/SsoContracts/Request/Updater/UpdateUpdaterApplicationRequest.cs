using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
	[DataContract]
	public class UpdateUpdaterApplicationRequest
	{
		/// <summary>
		/// Wraps one SsoUpdaterApplicationDTO, which is null if the sender omits it.
		/// </summary>
		[DataMember]
		public SsoUpdaterApplicationDTO UpdaterApplicationDTO { get; set; }
	}
}
