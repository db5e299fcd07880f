using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
	/// <summary>
	/// Only DataMember properties are serialized, each under its property name, so renaming one
	/// changes the wire name.
	/// </summary>
	[DataContract]
	public class AddLoginDTO
    {
		[DataMember]
		public string UId { get; set; }
		[DataMember]
		public string Username{ get; set; }
		[DataMember]
		public string Password{ get; set; }
		[DataMember]
		public int AppId{ get; set; }
		[DataMember]
		public string UserSid{ get; set; }
		[DataMember]
		public int Pid{ get; set; }		
	}
}
