/*
 * Logs a reporting job's user into the HR product. It points the SSO proxy at the configured
 * address, reads the company id, user id and user name from the job's task parameters, builds a
 * logon detail, and records the session by user name. It returns true only when that session
 * update succeeds. Failures are written to text files and reported as false.
 */
using System;
using System.IO;
using System.Configuration;

using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Exceptions;
using Dorlevel.Framework.Core.Security.Extensions;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Lib;
using Dorlevel.Reporting.Engine.AJM;

namespace Dorlevel.HR.Reporting
{
    /// <summary>
    /// HR Rapor motoru ajm çalıştırıcı sınıfı
    /// </summary>
    public class HrReportAjmExecuter : ReportAJMExecuter
    {
        protected override bool Logon(NAjmExecArgs args, out string message)
        {
            // The out parameter must be set before any return path, so it starts empty.
            message = string.Empty;

            // Yapılandırma dosyasındaki SSO Servis adresi ile statik olarak yapılandırılıyor
            SsoWebProxy.Configure(string.Format("{0}", ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty), MainProductType.DorlevelInsanKaynaklariYonetimi.ToInt());

            try
            {
                //Ajm parametreleri oku
                var userCompanyId = Convert.ToInt32(args.TaskParams["_AjmReporCompanytId"]);
                var userId = Convert.ToInt32(args.TaskParams["_AjmReportUserId"]);
                // A null user name parameter throws here, which sends control to the outer catch.
                var userName = args.TaskParams["_AjmReportUserName"].ToString();

                //LogonDetail belirleniyor
                var logonDetail = new Lib.LogonDetail { BranchId = userCompanyId, CompanyId = userCompanyId, GroupId = -999, UserName = userName, UserId = userId };

                //NetSession tablosuna oturum açan kullanıcıyı ekle
                try
                {
                    // The session update gets the upper-cased, converted name, while logonDetail
                    // keeps the name as given.
                    var us = Lib.Utility.Utility.ToEnglish(TurkishConvertor.ConvertToTurkish(userName.ToUpperInvariant()));

                    AccountDAO.UpdateNetSessionWithUserName(logonDetail, us);
                    return true;
                }
                catch (Exception ex)
                {
                    // This failure falls through to return false and leaves message empty.
                    File.WriteAllText("c:\\AJMHataDosyası.txt", ex.ToString());
                }
                return false;
            }
            catch (Exception ex)
            {
                try
                {
                    File.WriteAllText(Environment.CurrentDirectory + "\\hata.txt", ex.ToString());
                }
                catch (Exception)
                {
                    // If this write also fails, the exception escapes the method.
                    File.WriteAllText("c:\\hata.txt", ex.ToString());
                }
                // Only outer failures give the caller a message.
                message = ex.Message;
                return false;
            }
        }
    }
}
