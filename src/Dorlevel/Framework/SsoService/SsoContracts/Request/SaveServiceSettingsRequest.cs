using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class SaveServiceSettingsRequest
    {
		/// <summary>
		/// The property and its type share the name ServiceSettings, and the wire name follows the
		/// property.
		/// </summary>
		[DataMember]
		public ServiceSettings ServiceSettings { get; set; }
	}
}
