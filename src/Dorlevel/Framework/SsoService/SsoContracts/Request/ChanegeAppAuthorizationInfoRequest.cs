using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	/// <summary>
	/// The contract name comes from the class name exactly as spelled, so renaming the class
	/// changes it for existing callers.
	/// </summary>
	[DataContract]
	public class ChanegeAppAuthorizationInfoRequest
	{
		[DataMember]
		public int AppId { get; set; }

		[DataMember]
		public KullanpDTO[] KullanpDtos { get; set; }

		[DataMember]
		public string GroupCode { get; set; }

		[DataMember]
		public string EmailAdress { get; set; }

		[DataMember]
		public bool SirketAdmin { get; set; }

		[DataMember]
		public bool LimitedInternetUser { get; set; }

		[DataMember]
		public string CardId { get; set; }
	}
}
