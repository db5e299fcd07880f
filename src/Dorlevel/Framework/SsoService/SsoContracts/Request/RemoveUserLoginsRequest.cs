using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class RemoveUserLoginsRequest
	{
		/// <summary>
		/// Carries only a username, and an omitted one deserializes as null.
		/// </summary>
		[DataMember]
		public string Username { get; set; }
	}
}
