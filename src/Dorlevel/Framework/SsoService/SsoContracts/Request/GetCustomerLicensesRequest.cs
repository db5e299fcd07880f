using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
	[DataContract]
	public class GetCustomerLicensesRequest
	{
		/// <summary>
		/// Members without an Order serialize alphabetically: CustomerCode, PartnerCode,
		/// PartnerPassword.
		/// </summary>
		[DataMember]
		public string CustomerCode { get; set; }

		[DataMember]
		public string PartnerCode { get; set; }

		[DataMember]
		public string PartnerPassword { get; set; }
	}
}
