using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetProductKeyInformationRequest
	{
		/// <summary>
		/// Version is an int here, whereas the license requests carry longs.
		/// </summary>
		[DataMember]
		public int Version { get; set; }

		[DataMember]
		public string ProductKey { get; set; }
	}
}
