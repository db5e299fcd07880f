using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.Utils.Extensions;

namespace ManagedBridge.Sso
{
    internal sealed class SsoServiceProxy : NWcfClientConnectBase<ISsoServiceImpl, SsoServiceProxy>
    {
        protected override string GetClientConnAddrKey() => "SsoServiceAddr";

        protected override string Msg_EndPointNotFoundException() => "Servis bulunamadı";

        protected override string Msg_ServiceClosed() => "Servis bağlantısı kapatıldı";

        protected override string Msg_ServiceClosing() => "Servis bağlantısı kapatılıyor";

        protected override string Msg_ServiceFaulted() => "Servis erişiminde hata oluştu";

        /// <summary>
        /// Sso servisinden ilgili ürüne ait lisansı getirir.
        /// </summary>
        public LicenseSummaryDTO GetLicense(MainProductType mainProduct)
        {
            GetLicensesResponse resp = null;
            // On a call failure, the error callback builds a response with ResultCode Error. This
            // keeps resp non-null, so the failure reaches the throw below with the error's
            // message.
            this.Call(proxy => { resp = proxy.GetLicences(((int)mainProduct).ToString()); }, error => { var errorResp = new GetLicensesResponse(); errorResp.ResultCode = ResultCodes.Error; errorResp.ResultMessage = error.Message; resp = errorResp; });

            // Only the first license summary is used. A successful but empty result returns null
            // instead of throwing.
            if (resp.ResultCode == ResultCodes.Success)
                return !resp.LicenseSummaries.IsEmpty() ? resp.LicenseSummaries[0] : null;

            throw new Exception($"Could not get licenses from SSO Service : {resp.ResultMessage}");
        }
    }
}
