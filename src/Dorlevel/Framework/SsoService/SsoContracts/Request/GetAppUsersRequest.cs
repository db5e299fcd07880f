using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetAppUsersRequest
	{
		/// <summary>
		/// The wire name is ApplicationId, matching GetAppUserRequest rather than the AppId used
		/// elsewhere.
		/// </summary>
		[DataMember]
		public int ApplicationId { get; set; }
	}
}
