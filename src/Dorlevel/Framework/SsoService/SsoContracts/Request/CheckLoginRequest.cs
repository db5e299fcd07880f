using System.ServiceModel;
using System.Runtime.Serialization;
namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	/// <summary>
	/// Serialized order is alphabetical: AppId, RemoteSessionName, UId, whatever the declaration
	/// order.
	/// </summary>
	[DataContract]
	public class CheckLoginRequest
    {
		[DataMember]
		public string UId { get; set; }

		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public string RemoteSessionName { get; set; }
	}
}
