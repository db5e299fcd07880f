using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class ChangeUserStateRequest
	{
		[DataMember]
		public int UserId { get; set; }

		/// <summary>
		/// A missing Enabled member deserializes as false.
		/// </summary>
		[DataMember]
		public bool Enabled { get; set; }
	}
}
