using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
	[DataContract]
	public class RegisterUpdaterRequest
	{
		/// <summary>
		/// Wraps one SsoUpdaterDTO, which is null if the sender omits it.
		/// </summary>
		[DataMember]
		public SsoUpdaterDTO Updater { get; set; }
	}
}
