using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetAppAuthorizationInfoRequest
	{
		/// <summary>
		/// Both ids are plain ints, so an omitted one arrives as 0.
		/// </summary>
		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public int UserId { get; set; }
	}
}
