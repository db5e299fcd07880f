using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class GetContractExpireDateResponse : BaseResponse
	{
		[DataMember]
		public DateTime? ContractExpireDate { get; set; }

		[DataMember]
		public bool IsExpired { get; set; }
	}
}
