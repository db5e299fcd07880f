using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class UpdateConnectionStringRequest
	{
		[DataMember]
		public int PackageId { get; set; }

		/// <summary>
		/// When omitted, ConnectionString arrives as null, not an empty string.
		/// </summary>
		[DataMember]
		public string ConnectionString { get; set; }
	}
}
