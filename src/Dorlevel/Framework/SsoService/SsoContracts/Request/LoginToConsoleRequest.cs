using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class LoginToConsoleRequest
	{
		[DataMember]
		public string Username { get; set; }

		[DataMember]
		public string Password { get; set; }

		/// <summary>
		/// An omitted LoginType deserializes as the enum's zero value.
		/// </summary>
		[DataMember]
		public LoginType LoginType { get; set; }
	}
}
