using System;
using Dorlevel.HR.Business.AJM;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.Core.DataAccess;
using System.Text;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.Account;
using System.Configuration;

namespace Dorlevel.HR.Business.Integration.Yenibiris
{
    public class YenibirisIntegrationAJM : HrBaseAJMExecuter
    {
        protected HRUserBaseEntity User { get; set; }
        public int EntityId { get; set; }

        private static string UserName
        {
            get { return "ENETSISIK"; }
        }

        /// <summary>
        /// Logon reads User and EntityId, so both are set here.
        /// </summary>
        protected override void DoBeforeExecute(NAjmExecArgs args)
        {
            base.DoBeforeExecute(args);
            User = DataAccess.User.UserDAO.GetRecruitUser(UserName, -1);
            // Company is expected to be "RCNIK" followed by a number, e.g. "RCNIK12" gives 12. Any
            // other remainder makes Convert.ToInt32 throw.
            EntityId = Convert.ToInt32(User.Company.Replace("RCNIK", string.Empty));
        }

        protected override void Executer(NAjmExecArgs args)
        {
            var irMgr = new RecruitIntegrationManager(RecruitIntegrationType.Yenibiris);
            // -1 is the same company id used for the user lookup in DoBeforeExecute.
            var resultContext = irMgr.Syncronize(-1);

            var sbLog = new StringBuilder();

            // AppendLine ends the label line, so each value lands on the next line, e.g. "Status:
            // " newline "True".
            sbLog.AppendLine("Status: ").Append(resultContext.Status.ToString());
            sbLog.AppendLine("Exc : ").Append(resultContext.ExceptionMessage ?? "");
            sbLog.AppendLine("--------------------------------------------");
            sbLog.AppendLine(string.Join("\n", resultContext.Messages));
            sbLog.AppendLine("--------------------------------------------");

            SaveLog(sbLog.ToString(), "YenibirisIntegrationAjmLog");
        }

        protected override bool Logon(NAjmExecArgs args, out string message)
        {
            // With SsoServiceAddr unset, the proxy is configured with an empty address.
            Dorlevel.Framework.SsoService.SsoWeb.Proxy.SsoWebProxy.Configure(String.Format("{0}", Framework.Utils.Extensions.CommonExtension.Assigned(ConfigurationManager.AppSettings["SsoServiceAddr"]) ? ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty), Framework.Utils.Extensions.CommonExtension.ToInt(Common.Products.Enums.MainProductType.SsoService));

            var del = new LogonDetail()
            {
                GroupId = -999,
                BranchId = EntityId,
                CompanyId = EntityId,
                UserName = User.UserName,
                UserId = (int)User.UserId
            };

            try
            {
                AccountDAO.UpdateNetSessionWithUserName(del, UserName);
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                Framework.Diagnostics.Tracing.NTrace.Instance().Error(ex, false);
                message = ex.Message;
                return false;
            }
        }
    }
}
