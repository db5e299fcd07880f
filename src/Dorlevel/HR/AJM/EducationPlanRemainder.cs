namespace Dorlevel.HR.AJM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq.Expressions;
    using System.Net;
    using System.Web;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Core.Cfg;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.NArgsClasses;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Database;
    using Dorlevel.Framework.Persister.Database.Provider;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Business.Education;
    using Dorlevel.HR.Business.Employee;
    using Dorlevel.HR.DataAccess.Account;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Resource;

    public class EducationPlanRemainder : INAjmExecute
    {
        string log = "EducatonPlanRemainder  has been started";

        /// <summary>
        /// Eğitim Otomatik Hatırlatma
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();
            int entityId = 0;
            try
            {
                this.log += "Execution has been started";
                this.log += "args.TaskParams.Count" + args.TaskParams.Count + "\n";
                foreach (var item in args.TaskParams)
                {
                    this.log += "item.Key: " + item.Key + "\n";
                    if (item.Value != null)
                        this.log += "item.Value: " + item.Value.ToString() + "\n";
                    else
                        this.log += "item.Value: " + item.Value + "\n";
                }
                entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                this.log += "entityId" + entityId + "\n";
                int userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                this.log += "userId" + userId + "\n";
                string username = args.TaskParams["_AjmSsoUsername"].ToString();
                this.log += "username" + username + "\n";
                string encPassword = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = args.TaskParams["_AjmSsoEncPass"].Assigned() ?
                    args.TaskParams["_AjmSsoEncPass"].ToString() :
                    string.Empty;
                // Only whether a password was supplied is logged, never its value.
                this.log += "encPassword" + (string.IsNullOrEmpty(encPassword) ? string.Empty : "***") + "\n";
                string userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = args.TaskParams["_AjmSsoUserSid"].Assigned() ?
                    args.TaskParams["_AjmSsoUserSid"].ToString() :
                    string.Empty;
                this.log += "userSid" + userSid + "\n";
                LogonDetail logonDetail = new LogonDetail();
                logonDetail.BranchId = entityId;
                logonDetail.CompanyId = entityId;
                logonDetail.GroupId = -999;
                logonDetail.UserName = username;
                logonDetail.UserId = userId;
                try
                {
                    Dorlevel.HR.DataAccess.Account.AccountDAO.UpdateNetSessionWithUserName(logonDetail, username);
                }
                catch (Exception exc)
                {
                    // This file is overwritten by the outer catch if a later step fails, and the
                    // outer catch writes no log.
                    File.WriteAllText(@"c:\AJMHataDosyasıEducationRemainder.txt", exc.ToString() + " " + this.log);
                }
            }
            catch (Exception exc) { File.WriteAllText(@"c:\AJMHataDosyasıEducationRemainder.txt", exc.ToString()); }
            {
                // This block is not part of the catch above. It always runs after the session
                // setup, even when that setup threw, and then entityId may still be 0.
                using (NPersister persister = new NPersister())
                {
                    try
                    {
                        using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                        {
                            string sqlText = "SELECT EP.EGTPLANID, EP.PLANTARBAS, EP.PLANTARBIT, ET.ACIKLAMA " +
                                "  FROM TBLEGTPLAN EP " +
                                "  LEFT OUTER JOIN TBLEGTTANIM ET ON EP.EGTKOD = ET.KOD " +
                                "  WHERE DATEDIFF(day, CONVERT(DATETIME, @today, 126) ,EP.PLANTARBAS)= @remainderDay";
                            da.SelectCommand.CommandText = sqlText;
                            // Today is passed as a yyyy-MM-dd string and parsed with style 126, so
                            // the time of day is dropped and the server's date format has no
                            // effect.
                            AddParameter(da.SelectCommand, "@today", DateTime.Now.ToString("yyyy-MM-dd"));
                            AddParameter(da.SelectCommand, "@remainderDay", SettingsHelper.Instance.RemainderDay);
                            DataTable dt = da.LoadTable(false);

                            foreach (DataRow dr in dt.Rows)
                            {
                                string mailFrom = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                // dr[0], dr[1], dr[2] and dr[3] follow the SELECT column order, so
                                // reordering the columns breaks these reads. Participants are
                                // matched on EducationCode against column 0.
                                IList<EducationPlanParticipantEntity> eppelist = BaseDAO.GetByExpression<EducationPlanParticipantEntity>(i => i.EducationCode == dr[0].ToString(), 0);
                                foreach (var j in eppelist)
                                {
                                    var queryem = persister.GetNamedQuery("GetEmployeeWorkMail");
                                    queryem.SetInt32("employeeId", j.EmployeeCode.ToInt());
                                    queryem.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<EmployeeCommunicationEntity>());
                                    IList<EmployeeCommunicationEntity> lec = queryem.List<EmployeeCommunicationEntity>();
                                    // Only the first communication row is used. Participants with
                                    // no row or an empty work email get no mail.
                                    if (lec.Count > 0 && !String.IsNullOrEmpty(lec[0].WorkEmail))
                                    {
                                        EducationPlanRemainder.SendEMailForAJM(new System.Net.Mail.MailMessage
                                        {
                                            From = new System.Net.Mail.MailAddress(mailFrom),
                                            To = { new System.Net.Mail.MailAddress(lec[0].WorkEmail) },
                                            Subject = "Eğitim Katılımı Bilgilendirmesi",
                                            Body = getMailContent(Convert.ToInt32(entityId), j.Employee.Name, j.Employee.Surname, dr[1].ToDateTime(), dr[2].ToDateTime(), dr[3].ToString())
                                        }, entityId.ToString());
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex) { File.WriteAllText(@"c:\AJMHataDosyası.txt", ex.ToString()); }

                    // The commit runs even when the mail loop failed, because that catch only
                    // writes the error file.
                    persister.Commit();
                }
            }
        }

        public string getMailContent(int entityId, string name, string surname, DateTime startdate, DateTime enddate, string desc)
        {
            IList<MailTemplateForAjmEntity> mailTemplateList =
                BaseDAO.GetByExpression<MailTemplateForAjmEntity>(e => e.InternalModuleTypeId == 2 && e.GeneralMailTemplateTypeId == 4 && e.EntityId == entityId, 0);
            // The first template matching the fixed module and type ids for this entity is used.
            // Without one, the body is only a short plain text.
            if (mailTemplateList.Count > 0)
            {
                MailTemplateForAjmEntity mailTemplateEntity = mailTemplateList[0];

                // The template is decoded because the body is sent as HTML (IsBodyHtml is set
                // before sending).
                string content = HttpUtility.HtmlDecode(mailTemplateEntity.MailTemplateContent);

                content = content.Replace("##KatilimciAdi##", name);
                content = content.Replace("##KatilimciSoyadi##", surname);
                // Dates are formatted with the process's current culture.
                content = content.Replace("##BasTar##", startdate.ToShortDateString());
                content = content.Replace("##BitTar##", enddate.ToShortDateString());
                content = content.Replace("##EgitimAdi##", desc);
                return content;
            }
            else
                return "Eğitim Katılım Hatırlatması";
        }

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
                            // The ISYERI key is the entity id followed by a fixed suffix.
                            AddParameter(da.SelectCommand, "@entityId", entityId + "RCNIK");
                            DataTable dt = da.LoadTable(false);

                            // Each matching row sends the message once more. With no rows nothing
                            // is sent and no error is raised.
                            foreach (DataRow item in dt.Rows)
                            {
                                if (item[0].NotAssigned())
                                    throw new Exception(
                                        "E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                smtpClient.Host = item[0].ToString();
                                // When no port is stored, the client's default port is kept.
                                if (item[3].Assigned())
                                {
                                    smtpClient.Port = Convert.ToInt32(item[3]);
                                }

                                if (item[1].Assigned() && item[2].Assigned())
                                {
                                    var smtpUserInfo = new NetworkCredential();
                                    smtpUserInfo.UserName = item[1].ToString();
                                    // The stored password is decrypted before use, and an empty
                                    // value leaves the password null.
                                    smtpUserInfo.Password = (item[2].ToString().Assigned()) ? Encryption.GetAes(item[2].ToString(), false) : null;
                                    smtpClient.Credentials = smtpUserInfo;
                                }

                                // The conversion is applied on every row, so with several rows the
                                // text is converted more than once.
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
                    // The message is disposed here even if sending fails, so callers must not
                    // reuse it after this call.
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }

        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value becomes DBNull, because ADO.NET does not send a parameter whose Value
            // is null.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
