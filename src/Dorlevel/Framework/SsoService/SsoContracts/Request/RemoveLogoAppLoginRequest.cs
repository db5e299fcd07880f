using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class RemoveLogoAppLoginRequest
	{
		[DataMember]
		public string UId { get; set; }

		/// <summary>
		/// Identifies the application by name rather than by an int AppId.
		/// </summary>
		[DataMember]
		public string AppName { get; set; }

		[DataMember]
		public int Pid { get; set; }
	}
}
