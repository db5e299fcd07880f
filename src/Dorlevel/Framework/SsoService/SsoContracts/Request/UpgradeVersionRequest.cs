using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class UpgradeVersionRequest
	{
		/// <summary>
		/// When omitted, PackageId deserializes as 0.
		/// </summary>
		[DataMember]
		public int PackageId { get; set; }
	}
}
