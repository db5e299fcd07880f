using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
	/// <summary>The SSO service's own settings that it hands to its clients (GetServiceConfiguration / SaveServiceSettings).</summary>
	[DataContract]
	[Serializable]
	public class ServiceSettings
	{
		[DataMember]
		public ProxySettings ProxySettings { get; set; }
	}

	/// <summary>The internet proxy that the clients of the SSO service go out through.</summary>
	[DataContract]
	[Serializable]
	public class ProxySettings
	{
		[DataMember]
		public string ProxyAddress { get; set; }

		[DataMember]
		public string Username { get; set; }

		[DataMember]
		public string Password { get; set; }
	}
}
