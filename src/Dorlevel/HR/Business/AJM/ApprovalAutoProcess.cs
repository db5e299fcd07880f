/*
 * Runs a scheduled job that points the SSO proxy at the configured address, logs in as the user
 * named in the task parameters, and then runs the automatic step of an absence request approval
 * for the object id in those parameters. All values come from args.TaskParams, cast to
 * NReadOnlyDictionary each time it is read. Login must succeed before any approval work starts.
 * Any exception is caught and written to a text file and the trace log, and it is not rethrown to
 * the caller.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using System;
using System.Configuration;
using Dorlevel.Framework.AJM.Contracts;
using System.IO;

namespace Dorlevel.HR.Business.Ajm
{
    public class ApprovalAutoProcess : INAjmExecute
    {
        public void Execute(NAjmExecArgs args)
        {
            // If the SsoServiceAddr setting is unassigned, string.Empty is passed to the proxy
            // instead of null.
            string ssoAddr = string.Format("{0}", ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty);
            SsoWebProxy.Configure(ssoAddr, MainProductType.SsoAdmin.ToInt());

            try
            {
                // These three parameters are read without a ContainsKey check, unlike the optional
                // password and SID below. Any exception raised while reading them ends up in the
                // catch block.
                int id = Convert.ToInt32(((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmEntityId"]);
                int ssoUserId = Convert.ToInt32(((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoUserId"]);
                string ssoUsername = ((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoUsername"].ToString();

                string ssoEncPass = String.Empty;
                // The parameter is optional: a missing key and an unassigned value both leave
                // ssoEncPass empty. The SID below follows the same rule.
                if (((NReadOnlyDictionary<string, object>)args.TaskParams).ContainsKey("_AjmSsoEncPass"))
                {
                    ssoEncPass = ((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoEncPass"].Assigned() ? ((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoEncPass"].ToString() : String.Empty;
                }

                string ssoUserSid = String.Empty;
                if (((NReadOnlyDictionary<string, object>)args.TaskParams).ContainsKey("_AjmSsoUserSid"))
                {
                    ssoUserSid = ((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoUserSid"].Assigned() ? ((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmSsoUserSid"].ToString() : String.Empty;
                }

                var result = NAuthenticator.LogIn(ssoUsername, ssoEncPass, id, false, true, ssoUserId, ssoUserSid);

                // A renewed-password result counts as a successful login. Any other result throws,
                // so the approval step never runs without a session.
                if (result.Result != (int)LoginResultEnum.Success && result.Result != (int)LoginResultEnum.ErrorPasswordHasBeenRenewed)
                {
                    throw new Exception(String.Format("Login Hatası. Sonuç :  {0}, Mesaj : {1}", result.Result, result.Message));
                }

                int entityId = 0;
                // When _AjmObjectId is unassigned, the job ends after login and processes nothing.
                // The id passed to LogIn is a separate parameter from the approval object id.
                if (((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmObjectId"].Assigned())
                {
                    entityId = Convert.ToInt32(((NReadOnlyDictionary<string, object>)args.TaskParams)["_AjmObjectId"]);
                    // The process type is fixed to AbsenceRequest; the parameters cannot change
                    // it.
                    using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest))
                    {
                        approvalBusiness.StepAutoProcess(entityId);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first write goes to the current directory and includes ssoAddr. If it fails,
                // the fallback writes to a fixed C: path without the address. NTrace runs after
                // whichever write completes.
                try
                {
                    File.WriteAllText(System.Environment.CurrentDirectory + "\\hata.txt", ex.ToString() + " - ssoAddr : " + ssoAddr);
                }
                catch (Exception)
                {
                    File.WriteAllText("c:\\hata.txt", ex.ToString());
                }
                NTrace.Instance().Error(ex, true);
            }
        }

    }
}
