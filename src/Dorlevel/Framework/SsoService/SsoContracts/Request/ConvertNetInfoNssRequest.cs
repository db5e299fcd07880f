using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class ConvertNetInfoNssRequest
	{
		/// <summary>
		/// The byte array travels as a base64 string in the XML.
		/// </summary>
		[DataMember]
		public byte[] NetInfoNss { get; set; }

		[DataMember]
		public string PartnerCode { get; set; }

		[DataMember]
		public string PartnerPassword { get; set; }
	}
}
