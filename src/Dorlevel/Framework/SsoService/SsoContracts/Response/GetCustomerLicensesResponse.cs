using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetCustomerLicensesResponse : BaseResponse
	{
		[DataMember]
		public CustomerLicenses CustomerLicenses { get; set; }
	}
}
