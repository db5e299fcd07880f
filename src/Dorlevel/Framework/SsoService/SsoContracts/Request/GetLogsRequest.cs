using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetLogsRequest
	{
		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public string Company { get; set; }

		/// <summary>
		/// BranchCode is an int, so an omitted branch reads as 0, not null.
		/// </summary>
		[DataMember]
		public int BranchCode { get; set; }
	}
}
