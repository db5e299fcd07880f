using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetSsoUsersRequest
	{
		/// <summary>
		/// A null array and an empty array arrive as different values.
		/// </summary>
		[DataMember]
		public int[] SsoUserIds { get; set; }
	}
}
