using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

// ReSharper disable once CheckNamespace
namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
	public class BaseResponse
	{
		[DataMember(Name = "ResultCode")]
		public ResultCodes ResultCode { get; set; }

		[DataMember(Name = "ResultMessage")]
		public string ResultMessage { get; set; }

	    [DataMember(Name = "ConfirmCode")]
	    public string ConfirmCode { get; set; }
	}
}
