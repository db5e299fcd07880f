using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class UpdateLastActivityRequest
	{
		[DataMember]
		public string UId { get; set; }

		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public int Pid { get; set; }

		/// <summary>
		/// CpuUsage travels as a string, not a number.
		/// </summary>
		[DataMember]
		public string CpuUsage { get; set; }

		[DataMember]
		public string RequestId { get; set; }
	}
}
