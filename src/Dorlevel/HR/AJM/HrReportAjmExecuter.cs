using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using System;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.AJM
{
    public class HrReportAjmExecuter : Dorlevel.Reporting.Engine.AJM.ReportAJMExecuter
    {

        protected override bool Logon(NAjmExecArgs args, out string message)
        {
            message = string.Empty;

            //configure Sso Service uri
            var uri = string.Format("{0}", System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty);
            // This runs outside the try, so anything Configure throws reaches the caller instead
            // of becoming a false return.
            SsoWebProxy.Configure(uri, MainProductType.HR.ToInt());

            try
            {
                // Company id, user id and user name are required. Any failure reading them is
                // caught below and returned as false with its message.
                var companyId = Convert.ToInt32(args.TaskParams["_AjmReporCompanytId"]);
                var userId = Convert.ToInt32(args.TaskParams["_AjmReportUserId"]);
                var username = args.TaskParams["_AjmReportUserName"].ToString();
                string password = string.Empty;
                // Password and SID are optional. If absent or unassigned, they become empty
                // strings.
                if (args.TaskParams.ContainsKey("_AjmReportEncP"))
                {
                    password = args.TaskParams["_AjmReportEncP"].Assigned() ? args.TaskParams["_AjmReportEncP"].ToString() : string.Empty;
                }

                string AjmReportUserSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmReportUserSid"))
                {
                    AjmReportUserSid = args.TaskParams["_AjmReportUserSid"].Assigned()? args.TaskParams["_AjmReportUserSid"].ToString():string.Empty;
                }

                LoginResult result = NAuthenticator.LogIn(username, password, companyId, isTrustedConnection: false, encrypted: true, userId: userId, sidUserId: AjmReportUserSid);
                // A renewed-password result still counts as a successful logon, so the report runs
                // instead of failing.
                if (result.Result != (int)LoginResultEnum.Success && result.Result != (int)LoginResultEnum.ErrorPasswordHasBeenRenewed)
                {
                    throw new Exception(string.Format("Login Hatası. Sonuç :  {0}, Mesaj : {1}", result.Result, result.Message));
                }
                return true;
            }
            catch (Exception ex)
            {
                #region error log
                try
                {
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hata.txt", ex.ToString());

                }
                catch (Exception)
                {
                    // If this fallback write also throws, the exception escapes Logon.
                    System.IO.File.WriteAllText("c:\\hata.txt", ex.ToString());
                }
                #endregion
                message = ex.Message;
                return false;
            }
        }
    }
}
