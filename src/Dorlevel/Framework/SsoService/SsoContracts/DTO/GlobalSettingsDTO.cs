using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
	/// <summary>
	/// Every member is optional on the wire, so a missing address deserializes as null, not an
	/// empty string.
	/// </summary>
	[DataContract]
	public class GlobalSettingsDTO
	{
		[DataMember]
		public string SsoServiceAddr { get; set; }

		[DataMember]
		public string SsoLoginAddress { get; set; }

		[DataMember]
		public string NtfServiceAddr { get; set; }

		[DataMember]
		public string NtfCometServiceAddr { get; set; }

		[DataMember]
		public string NDFManagementServiceURL { get; set; }

		[DataMember]
		public string WFServiceAddr { get; set; }

		[DataMember]
		public MailSettingsDTO MailSettings { get; set; }
	}
}
