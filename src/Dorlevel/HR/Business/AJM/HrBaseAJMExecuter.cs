using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.HR.Lib;
using System;
using System.IO;
using Dorlevel.HR.Business.Base;
using Dorlevel.Common.Products.Enums;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.AJM
{
    /// <summary>
    /// Template for AJM tasks: subclasses implement Executer, and Execute wraps it with logon, the
    /// hooks and trace logging.
    /// </summary>
    public abstract class HrBaseAJMExecuter : INAjmExecute
    {
        protected abstract void Executer(NAjmExecArgs args);

        /// <summary>
        /// Never throws, because exceptions are only traced. If Executer throws, DoAfterExecute is
        /// skipped.
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            NTrace.Instance().Info("Execution başladı");
            bool success = false;
            try
            {
                var message = string.Empty;
                // On logon failure, neither the hooks nor Executer run.
                var isLogon = Logon(args, out message);
                if (!isLogon)
                {
                    NTrace.Instance().Error("Oturum açma başarısız: " + message);
                    return;
                }

                DoBeforeExecute(args);

                Executer(args);

                DoAfterExecute(args);

                success = true;
            }
            catch (Exception ex)
            {
                 NTrace.Instance().Error("Beklenmeyen bir hata oluştu: " + ex.ToString());
            }
            finally
            {
                 NTrace.Instance().Info("Execution bitti");
            }
        }
        protected virtual void DoBeforeExecute(NAjmExecArgs args)
        {
        }

        protected virtual void DoAfterExecute(NAjmExecArgs args)
        {
        }

        /// <summary>
        /// Returns false with the error text instead of throwing. SsoWebProxy.Configure sits
        /// outside the try, so its exceptions reach Execute's catch.
        /// </summary>
        protected virtual bool Logon(NAjmExecArgs args, out string message)
        {
            // A missing SsoServiceAddr setting configures the proxy with an empty address.
            string serviceAdress = string.Format("{0}", System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"].ToString() : string.Empty);
            SsoWebProxy.Configure(serviceAdress, MainProductType.DorlevelWeb.ToInt());
            try
            {
                var _AjmEntityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                var _AjmClaimedUserId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                string _AjmSsoUsername = args.TaskParams["_AjmSsoUsername"].ToString();

                // The single entity id fills both BranchId and CompanyId.
                LogonDetail logonDetail = new LogonDetail()
                {
                    BranchId = _AjmEntityId,
                    CompanyId = _AjmEntityId,
                    GroupId = -999,
                    UserName = _AjmSsoUsername,
                    UserId = _AjmClaimedUserId,
                };

                try
                {
                    AccountDAO.UpdateNetSessionWithUserName(logonDetail, _AjmSsoUsername);
                }
                catch (Exception ex)
                {
                    // Prefixes the DAO error so the outer catch reports it as a login failure.
                    throw new Exception(string.Format("Login Hatası. Sonuç: {0}", ex.Message));
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Each call overwrites the file. If that write fails, the exception text is written
        /// instead, then to a fixed C: path; a third failure propagates.
        /// </summary>
        protected virtual void SaveLog(string message)
        {
            try
            {
                File.WriteAllText(Environment.CurrentDirectory + @"\HRAjmExecuter.txt", message);
            }
            catch (Exception ex)
            {
                try
                {
                    File.WriteAllText(Environment.CurrentDirectory + @"\HRAjmExecuter.txt", ex.ToString());
                }
                catch (Exception ex2)
                {
                    File.WriteAllText("c:\\HRAjmExecuter.txt", ex2.ToString());
                }
            }
        }
    }
}
