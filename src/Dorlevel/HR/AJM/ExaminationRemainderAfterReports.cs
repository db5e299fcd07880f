/*
 * Emails HR administrators a list of people picked out from TBLDEVAMSIZLIK, joined with their
 * names from TBLOZLUK. Execute reads the job's task parameters, sets up the logon session, runs
 * the query and builds an HTML table through TableHelper. getMailContent merges that table into a
 * stored mail template, and SendEMailForAJM loads the entity's SMTP settings and sends the
 * message. The instance field log is shared by Execute and getMailContent and is written to a text
 * file at several points, including the finally block.
 */
namespace Dorlevel.HR.AJM
{
    using System;
    using System.Data;
    using System.IO;
    using System.Web;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Core.Cfg;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Entity.Common;
    using Dorlevel.Framework.Entity.NArgsClasses;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Database;
    using Dorlevel.Framework.Persister.Database.Provider;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Business.SafetyAndHealth;
    using Dorlevel.HR.Business.Mail;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Lib;
    using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
    using Dorlevel.HR.Lib.Helpers.General;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Scheduled-job entry point through INAjmExecute. The log text lives on the instance and is
    /// set only at construction, so calling Execute again on the same object keeps appending to the
    /// earlier text.
    /// </summary>
    public class ExaminationRemainderAfterReports : INAjmExecute
    {
        string log = "ExaminationRemainderAfterReports  has been started";
        public void Execute(NAjmExecArgs args)
        {
            //AlarmDoluncaMailGonder çalıştırılacağı zaman raporu biten ve muayene olmamış kişileri
            // mail yoluyla bilgilendirir
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();

            int entityId = 0;
            try
            {
                this.log += "Execution has been started";
                this.log += "args.TaskParams.Count" + args.TaskParams.Count + "\n";
                // Records every task parameter key and value; a null value is logged as empty
                // text.
                foreach (var item in args.TaskParams)
                {
                    this.log += "item.Key: " + item.Key + "\n";
                    if (item.Value != null)
                        this.log += "item.Value: " + item.Value.ToString() + "\n";
                    else
                        this.log += "item.Value: " + item.Value + "\n";
                }
                // Entity id, user id and username are read without a ContainsKey check, unlike the
                // optional password and SID below. Any exception from these lookups or conversions
                // lands in the outermost catch and skips the query entirely.
                entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                this.log += "entityId" + entityId + "\n";

                int userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                this.log += "userId" + userId + "\n";
                string username = args.TaskParams["_AjmSsoUsername"].ToString();
                this.log += "username" + username + "\n";
                string encPassword = string.Empty;
                // Optional key: if it is absent or its value is not assigned, the result stays an
                // empty string.
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = args.TaskParams["_AjmSsoEncPass"].Assigned() ?
                    args.TaskParams["_AjmSsoEncPass"].ToString() :
                    string.Empty;
                // Only a mask is logged, never the value itself.
                this.log += "encPassword" + (string.IsNullOrEmpty(encPassword) ? string.Empty : "***") + "\n";
                string userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = args.TaskParams["_AjmSsoUserSid"].Assigned() ?
                    args.TaskParams["_AjmSsoUserSid"].ToString() :
                    string.Empty;
                this.log += "userSid" + userSid + "\n";
                // The entity id is used as both the branch id and the company id for the session.
                LogonDetail logonDetail = new LogonDetail();
                logonDetail.BranchId = entityId;
                logonDetail.CompanyId = entityId;
                logonDetail.GroupId = -999;
                logonDetail.UserName = username;
                logonDetail.UserId = userId;
                // Session setup failures are written to their own file and swallowed, so the query
                // and mail still run even if the session is not marked authenticated.
                try
                {
                    Dorlevel.HR.DataAccess.Account.AccountDAO.UpdateNetSessionWithUserName(logonDetail, username);
                    LogonDetail.Current.IsAuthenticated = true;
                    // Depends on UpdateNetSessionWithUserName having filled UserInfo. If it did
                    // not, the exception is caught by the handler just below.
                    LogonDetail.Current.IsAdmin = logonDetail.UserInfo.IsAdmin == YesNoEnum.Yes ? true : false;
                    LogonDetail.Current.CompanyId = logonDetail.CompanyId;
                }
                catch (Exception exc)
                {
                    File.WriteAllText(
                        @"c:\AJMHataDosyası.txt", exc.ToString() + " " + this.log);
                }

                // Commit is called after the inner try/catch, so it runs whether or not the query
                // or the send failed.
                using (NPersister persister = new NPersister())
                {
                    try
                    {
                        using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                        {
                            // The LEFT OUTER JOIN keeps absence rows even when there is no
                            // matching TBLOZLUK record, in which case the name columns come back
                            // empty. Rows must match fixed type and status codes, start on today's
                            // date, and have GERCEKGUN at least the configured day count.
                            string sqlText = "SELECT D.OZLUKID, O.ADI, O.SOYADI FROM TBLDEVAMSIZLIK D "

                                + " LEFT OUTER JOIN TBLOZLUK O ON O.OZLUKID = D.OZLUKID "
                                + "WHERE ABSENCETYPEID=3 and GERCEKISBASI = @today and GERCEKLESME='K' "
                                + "AND TALEPAMIRONAY='K' AND GERCEKAMIRONAY='K'  AND GERCEKGUN>=@reportDays";
                            this.log += "sqlText:" + sqlText + "\n";
                            this.log += "ExaminationRemainderDayForReports:" + SettingsHelper.Instance.ExaminationRemainderDayForReports + "\n";
                            da.SelectCommand.CommandText = sqlText;
                            // Only the date part of the local time is passed, as a yyyy-MM-dd
                            // string, so the time of day never affects the match.
                            AddParameter(da.SelectCommand, "@today", DateTime.Now.ToString("yyyy-MM-dd"));
                            AddParameter(da.SelectCommand, "@reportDays", SettingsHelper.Instance.ExaminationRemainderDayForReports);
                            DataTable dt = da.LoadTable(false);

                            // When nothing matches, no mail is built or sent, but the log file is
                            // still written below.
                            if (dt.Rows.Count > 0)
                            {
                                this.log += "dt.Rows.Count:" + dt.Rows.Count + "\n";
                                string output = string.Empty;
                                // The table has one header row of translated captions, then one
                                // row per result.
                                output += TableHelper.AddTable();

                                //thead başlangıç
                                output += TableHelper.BeginRow(true, false, "#000000");
                                output += TableHelper.AddData(NLanguageResource.Translate(LangEmployee.EmployeeCode));
                                output += TableHelper.AddData(NLanguageResource.Translate(LangEmployee.Name));
                                output += TableHelper.AddData(NLanguageResource.Translate(LangEmployee.Surname));
                                output += TableHelper.EndRow();
                                //thead bitiş

                                //tbody başlangıç
                                foreach (DataRow item in dt.Rows)
                                {
                                    output += TableHelper.BeginRow(false, false, "#000000");
                                    // Cells are read by position 0, 1 and 2, so they follow the
                                    // SELECT column order: id, first name, surname.
                                    output += TableHelper.AddData(item[0].ToString());
                                    output += TableHelper.AddData(item[1].ToString());
                                    output += TableHelper.AddData(item[2].ToString());
                                    output += TableHelper.EndRow();
                                }
                                //tbody bitiş
                                output += TableHelper.EndTable();
                                this.log += "output:" + output + "\n";
                                string mailFrom = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
                                mail.From = new System.Net.Mail.MailAddress(mailFrom);
                                this.log += "mailFrom:" + mailFrom + "\n";
                                string hrAdminMailAddress = string.Empty;
                                using (var e = new Dorlevel.HR.Business.Employee.EmployeeBusiness())
                                {
                                    // The returned string is passed straight to To.Add. That
                                    // method accepts comma-separated addresses but throws on an
                                    // empty string, which would send control to the catch below.
                                    hrAdminMailAddress = e.GetHrAdminsCCMailAddresses(entityId);
                                    this.log += "hrAdminMailAddress \n";
                                }

                                mail.To.Add(hrAdminMailAddress);
                                mail.Subject = "Rapor Sonrası Muayene için Hatırlatma";
                                this.log += "subj:Rapor Sonrası Muayene için Hatırlatma  \n";

                                mail.Body = getMailContent(output);

                                // SendEMailForAJM disposes the message in its finally block, so
                                // mail must not be used after this call.
                                SendEMailForAJM(mail, entityId.ToString());
                            }
                            File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If writing the log fails, the handler appends that second error and
                        // tries the write once more.
                        try { this.log += "// " + ex.ToString() + "\n"; File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log); }
                        catch (Exception exx)
                        {
                            this.log += "// " + exx.ToString() + "\n"; File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log);
                        }
                        
                    }
                    persister.Commit();

                }
            }
            catch (Exception exc) { this.log += exc.ToString() + "\n"; File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log); }
            finally { File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log); }
        }

        /// <summary>
        /// Loads the templates whose InternalModuleTypeId is 3 and GeneralMailTemplateTypeId is 2,
        /// and uses only the first one. The stored content is HTML-decoded before its placeholders
        /// are filled in. With no template, a fixed text is returned that does not include the
        /// table.
        /// </summary>
        public string getMailContent(string outputTable)
        {
            System.Collections.Generic.IList<MailTemplateForAjmEntity > mailTemplateList =
                Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<MailTemplateForAjmEntity>(
                e => e.InternalModuleTypeId == 3 && e.GeneralMailTemplateTypeId == 2, 0);
            this.log += "getMailContent has been started   \n";
            if (mailTemplateList.Count > 0)
            {
                this.log += "mailTemplateList.Count > 0  \n";

                MailTemplateForAjmEntity mailTemplateEntity = mailTemplateList[0];

                string content = HttpUtility.HtmlDecode(mailTemplateEntity.MailTemplateContent);

                // These placeholder literals must match the template text exactly, spelling
                // included, or they are left unreplaced.
                content = content.Replace("##ParaneterForReportDuration##", SettingsHelper.Instance.ExaminationRemainderDayForReports);
                content = content.Replace("##Table##", outputTable);

                this.log += "content:" + content + "\n";
                File.WriteAllText(@"c:\AJMHataDosyası_ExaminationRemainderAfterReports.txt", this.log);
                return content;
            }
            else
                return "Rapor Sonrası Muayene Hatırlatma";
        }

        /// <summary>
        /// Marks the body as HTML and reads SMTP rows for the key built from the entity id plus a
        /// fixed suffix. The message is sent once for each row returned: zero rows means nothing is
        /// sent and no error is raised, while two rows send it twice. Whatever happens, the message
        /// is disposed on exit, including when an exception is thrown.
        /// </summary>
        public static void SendEMailForAJM(System.Net.Mail.MailMessage msg, string entityId)
        {
            msg.IsBodyHtml = true;
            using (var smtpClient = new System.Net.Mail.SmtpClient())
            {
                try
                {
                    using (var persister = new NPersister())
                    {
                        using (var da = persister.CreateDbDataAdapter())
                        {
                            string sqlText = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = @entityId";
                            da.SelectCommand.CommandText = sqlText;
                            AddParameter(da.SelectCommand, "@entityId", entityId + "RCNIK");
                            DataTable dt = da.LoadTable(false);

                            foreach (DataRow item in dt.Rows)
                            {
                                // A row with no host name throws a user-facing exception. It
                                // propagates to the caller's catch before anything is sent.
                                if (item[0].NotAssigned())
                                    throw new Exception(
                                        "E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                smtpClient.Host = item[0].ToString();
                                // The port is set only when the column has a value; otherwise the
                                // SmtpClient default is kept.
                                if (item[3].Assigned())
                                {
                                    smtpClient.Port = Convert.ToInt32(item[3]);
                                }

                                // Credentials are attached only when both the user and the
                                // password columns are assigned. The stored password is passed
                                // through Encryption.GetAes before use.
                                if (item[1].Assigned() && item[2].Assigned())
                                {
                                    var smtpUserInfo = new System.Net.NetworkCredential();
                                    smtpUserInfo.UserName = item[1].ToString();
                                    smtpUserInfo.Password = (item[2].ToString().Assigned()) ? Encryption.GetAes(item[2].ToString(), false) : null;
                                    smtpClient.Credentials = smtpUserInfo;
                                }

                                // The conversion runs inside the row loop, so with several rows
                                // the already converted subject and body are converted again.
                                if (msg.Subject.Assigned())
                                    msg.Subject = TurkishConvertor.ConvertToTurkish(msg.Subject);

                                if (msg.Body.Assigned())
                                    msg.Body = TurkishConvertor.ConvertToTurkish(msg.Body);
                                smtpClient.Send(msg);

                            }
                        }

                    }
                }
                finally
                {
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the parameter through IDbCommand so it works with whatever provider the adapter
        /// uses. A null value is stored as DBNull.Value so the database receives NULL.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
