using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class CheckLoginToProgramRequest
	{
		[DataMember]
		public string UId { get; set; }

		[DataMember]
		public int AppId { get; set; }

		/// <summary>
		/// Pid is an int, so when absent from the message it arrives as 0.
		/// </summary>
		[DataMember]
		public int Pid { get; set; }
	}
}
