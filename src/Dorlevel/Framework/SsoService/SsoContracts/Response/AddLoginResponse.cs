using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
	[DataContract]
	[ComVisible(false)]
    public class AddLoginResponse : BaseResponse
    {
		#region Logins
		[DataMember]
		public DTO.LoginDTO Login { get; set; }

		#endregion

		[DataMember]
        public DTO.LogoLicenseResultDTO LogoLicenseResult { get; set; }
    }
}
