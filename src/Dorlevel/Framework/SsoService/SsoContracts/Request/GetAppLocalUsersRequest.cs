using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetAppLocalUsersRequest
	{
		/// <summary>
		/// Non-nullable, unlike the nullable AppId in GetAppSettingsRequest, so an absent value
		/// means 0.
		/// </summary>
		[DataMember]
		public int AppId { get; set; }
	}
}
