using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class CheckVersionRequest
	{
		[DataMember]
		public int PackageId { get; set; }
		/// <summary>
		/// Serialized before PackageId, since members without an Order go alphabetically.
		/// </summary>
		[DataMember]
		public string CustomerId { get; set; }
	}
}
