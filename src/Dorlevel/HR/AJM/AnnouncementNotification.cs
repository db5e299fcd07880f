/*
 * Sends an announcement by e-mail to employees as a scheduled job. Execute reads the task
 * parameters and registers a session for the task user. It then loads the announcement and picks
 * recipients, either from the announcement's org items or from every employee of the company. It
 * fills the first matching mail template and sends one message per employee whose work e-mail
 * looks valid, through SendEMailForAJM, which reads the SMTP settings for that employee's entity
 * from a parameter table. A running log string records progress and is written to a text file when
 * a step fails; Execute then returns without rethrowing.
 */
using System;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;


using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account.Provider;
using Dorlevel.Framework.Entity.AJM;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.DataAccess.Main;
using System.Collections;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Net;
using System.Data;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate;
using Dorlevel.Framework.AJM;
using System.IO;
using NHibernate.Criterion;
using Dorlevel.Framework.Diagnostics;
using System.Collections.Generic;
using NHibernate.Transform;
using Dorlevel.Framework.Persister.Database.Entities;
using Dorlevel.Framework.Types;

namespace Dorlevel.HR.AJM
{
    public class AnnouncementNotification : Dorlevel.Framework.AJM.Contracts.INAjmExecute
    {
        #region Method [Execute]

        /// <summary>
        /// Configure must run before any data access below. Every exception inside the outer try
        /// ends in the catch at the bottom, so the caller never sees a failure.
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            string log = "AnnouncementNotification execution has been started";
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();
            try
            {
                // The entity id, user id and username keys are required: a missing key or a
                // non-numeric id throws and ends the job in the outer catch. The encrypted
                // password and SID keys are optional and default to empty.
                var entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                var username = args.TaskParams["_AjmSsoUsername"].ToString();
                var encPassword = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = (args.TaskParams["_AjmSsoEncPass"].Assigned()) ? args.TaskParams["_AjmSsoEncPass"].ToString() : string.Empty;
                var userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = (args.TaskParams["_AjmSsoUserSid"].Assigned()) ? args.TaskParams["_AjmSsoUserSid"].ToString() : string.Empty;

                LogonDetail logonDetail = new LogonDetail();
                // The one entity id is used as both branch and company.
                logonDetail.BranchId = entityId;
                logonDetail.CompanyId = entityId;
                logonDetail.GroupId = -999;
                logonDetail.UserName = username;
                logonDetail.UserId = userId;
                // A failed session update is only written to a file; the job goes on.
                try
                {
                    AccountDAO.UpdateNetSessionWithUserName(logonDetail,username);
                }
                catch (Exception exc)
                {
                    File.WriteAllText("c:\\AJMHataDosyası.txt", exc.ToString() + " " + log);
                }

                using (var persister = new NPersister())
                {
                    using (var dataAdapter = persister.CreateDbDataAdapter())
                    {
                        var companyId = args.TaskParams["_AjmEntityId"];
                        log += "companyId: " + companyId + " // ";
                        var announcementId = args.TaskParams["AnnouncementId"];
                        log += "announcementId: " + announcementId + " // ";
                        var announcement = BaseDAO.Get<AnnouncementEntity>(announcementId);
                        log += " announcement infos: " + announcement.AnnouncementId + " - " + announcement.AnnouncementText;
                        // Recipients come from AnnouncementDAO when the announcement has at least
                        // one org-item row. Otherwise all employees of the company are used.
                        // Passing -1 as the entity id selects every employee.
                        var expAnnouncementOrgItemEmployees = BaseDAO.GetByExpression<AnnouncementOrgItemEntity>(i => i.AnnouncementId == announcement.AnnouncementId);
                        IList<EmployeeCommunicationEntity> employees;
                        if (expAnnouncementOrgItemEmployees.Count > 0)
                        {
                            IList itemList = AnnouncementDAO.AnnouncementOrgItemEmployees(announcement.AnnouncementId);
                            employees = SetEmployeeValues(itemList, log);
                        }
                        else
                        {
                            employees = GetEmployeesComms(Convert.ToInt32(companyId));
                        }
                        log += "employees  // ";
                        // Only the first template for the Announcement module with the Insert type
                        // is used. If none exists, no mail is sent and nothing is flushed or
                        // committed.
                        var mailTemplateL = BaseDAO.GetByExpression<Entity.Mail.MailTemplateForAjmEntity>(
                                                                    i => i.InternalModuleTypeId == ((int)ModuleTypeEnum.Announcement).ToInt() &&
                                                                         i.GeneralMailTemplateTypeId == ((byte)GeneralMailTemplateTypeEnum.Insert).ToByte());
                        log += "mailTemplateL  // ";
                        if (mailTemplateL.Count > 0)
                        {
                            var template = mailTemplateL[0].MailTemplateContent;
                            
                            // Placeholders shared by all recipients are filled once here; the
                            // per-employee ones are filled inside the loop.
                            template = template.Replace("##DuyuruAdi##", announcement.Description);
                            
                            // Encoded angle brackets are decoded before tags are stripped, so
                            // encoded markup is removed too. Example: "&lt;b&gt;Hi&lt;/b&gt;"
                            // becomes "<b>Hi</b>", and the non-greedy tag pattern then leaves
                            // "Hi".
                            string text = System.Text.RegularExpressions.Regex.Replace(announcement.AnnouncementText, "(\\&lt;)", "<");
                            text = System.Text.RegularExpressions.Regex.Replace(text, "(\\&gt;)", ">");
                            text = System.Text.RegularExpressions.Regex.Replace(text, "<.*?>", string.Empty);
                            text = System.Text.RegularExpressions.Regex.Replace(text, "&amp;nbsp;", " ");

                            // The cleaned text replaces the entity's own AnnouncementText before
                            // it is put into the template.
                            announcement.AnnouncementText = text;
                            template = template.Replace("##DuyuruIcerik##", announcement.AnnouncementText);

                            string link = SettingsHelper.Instance.B2EUrl;
                            template = template.Replace("##B2ELink##", link);
                            log += "before foreach // ";
                            // Each employee gets a fresh copy of the shared template (template1),
                            // so one employee's name never carries into the next message.
                            foreach (var employee in employees)
                            {
                                // This is a case-insensitive search, not a full match, so it
                                // succeeds if an address-like substring appears anywhere. A null
                                // WorkEmail is treated as empty and the employee is skipped.
                                var base_match = System.Text.RegularExpressions.Regex.Match(employee.WorkEmail ?? string.Empty, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                                if (base_match.Success)
                                {
                                    log += "WorkEmail success oldu " + employee.WorkEmail + "// ";
                                    // The full employee record supplies the name, surname and the
                                    // entity id that selects the SMTP settings.
                                    var empAll = BaseDAO.Get<EmployeeAllEntity>(employee.EmployeeId);
                                    string template1 = template;
                                    template1 = template1.Replace("##CalisanAdi##", empAll.Name);
                                    template1 = template1.Replace("##CalisanSoyadi##", empAll.Surname);
                                    string fromAddress = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                    MailMessage msg = new MailMessage();
                                    msg.From = new MailAddress(fromAddress);

                                    msg.To.Add(new MailAddress(employee.WorkEmail));

                                    msg.Subject = mailTemplateL[0].MailTemplateSubject;
                                    msg.Body = template1;
                                    log += " message is ready // ";
                                    // Sending is synchronous. An exception from one send leaves
                                    // the loop, so the remaining employees get no mail and control
                                    // passes to the outer catch.
                                    AnnouncementNotification.SendEMailForAJM(msg, empAll.EntityId.ToString());
                                    log += "mail send. // ";
                                }

                            }
                            // Flush and commit run once, after every employee has been handled.
                            persister.Flush();
                            persister.Commit();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                try
                {
                    // If the log cannot be written to the working directory, a fixed path on drive
                    // C is tried instead.
                    System.IO.File.WriteAllText(System.Environment.CurrentDirectory + "\\hata.txt",log + exc.ToString());
                }
                catch (Exception ex)
                {
                    System.IO.File.WriteAllText(@"c:\hata.txt", log + exc.ToString());
                }
            }
        }

        /// <summary>
        /// Each call opens its own persister, separate from the caller's. Results are mapped with
        /// AliasToBean, so the named queries' column aliases must match EmployeeCommunicationEntity
        /// property names. A failure is rethrown to the caller.
        /// </summary>
        static IList<EmployeeCommunicationEntity> GetEmployeesComms(int entityId)
        {
            using (var persister = new NPersister())
            {
                try
                {
                    IQuery query;
                    if (entityId != -1)
                    {
                        query = persister.GetNamedQuery("GetEmployeesComm");
                        query.SetInt32("IsletmeKodu", entityId);
                    }
                    else
                    {
                        query = persister.GetNamedQuery("GetAllEmployeesComm");
                    }

                    query.SetResultTransformer(Transformers.AliasToBean(typeof(EmployeeCommunicationEntity)));
                    IList<EmployeeCommunicationEntity> analList = query.List<EmployeeCommunicationEntity>();
                    return analList;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Each element of itemList must be a boxed int; the foreach cast throws
        /// InvalidCastException for any other type. Each value is used as the id of an
        /// EmployeeCommunicationEntity.
        /// </summary>
        private IList<Dorlevel.HR.Entity.Employee.EmployeeCommunicationEntity> SetEmployeeValues(IList itemList, string log)
        {
            log = log + "SetEmployeeValues";
            IList<Dorlevel.HR.Entity.Employee.EmployeeCommunicationEntity> employees = new List<Dorlevel.HR.Entity.Employee.EmployeeCommunicationEntity>();
            log = log + "itemList.count " + itemList.Count;
            foreach (int item in itemList)
            {
                log = log + "itemval" + item;
                int idx = Convert.ToInt32(item);
                employees.Add(BaseDAO.Get<Dorlevel.HR.Entity.Employee.EmployeeCommunicationEntity>(idx));
            }
            return employees;
        }



        /// <summary>
        /// Always sends with an HTML body. It looks up SMTP rows whose ISYERI equals the entity id
        /// followed by "RCNIK", with single quotes doubled. Example: entity id "12" queries ISYERI
        /// = '12RCNIK'. Each returned row configures the client and sends the message, so no rows
        /// means no mail and no error. The message is disposed in the finally block, so callers
        /// must not reuse it.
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
                        using (var dataAdapter = persister.CreateDbDataAdapter())
                        {

                            string sqlStr = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = '" + (entityId ?? string.Empty).Replace("'", "''") + "RCNIK'";
                            dataAdapter.SelectCommand.CommandText = sqlStr;
                            System.Data.DataTable tblKodPrm = dataAdapter.LoadTable(false);
                            foreach (System.Data.DataRow row in tblKodPrm.Rows)
                            {
                                // A row with no host throws an exception with a user-facing
                                // message, and the caller receives it.
                                if (row[0].NotAssigned())
                                {
                                    throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                }
                                smtpClient.Host = row[0].ToString();


                                // The port is set only when one is stored; otherwise the client
                                // keeps its default.
                                if (row[3].Assigned())
                                {
                                    smtpClient.Port = Convert.ToInt32(row[3]);
                                }

                                // Credentials are set only when both the user and password columns
                                // have values. The stored password goes through Encryption.GetAes
                                // before use.
                                if (row[1].Assigned() &&
                                    row[2].Assigned())
                                {
                                    var noCred = new NetworkCredential();
                                    noCred.UserName = row[1].ToString();
                                    noCred.Password = (row[2].ToString().Assigned())
                                    ? Dorlevel.HR.Lib.Encryption.GetAes(row[2].ToString(), false)
                                    : null;
                                    smtpClient.Credentials = noCred;
                                }
                                // Subject and body pass through TurkishConvertor just before each
                                // send.
                                if (msg.Subject.Assigned())
                                {
                                    msg.Subject = TurkishConvertor.ConvertToTurkish(msg.Subject);
                                }

                                if (msg.Body.Assigned())
                                {
                                    msg.Body = TurkishConvertor.ConvertToTurkish(msg.Body);
                                }

                                smtpClient.Send(msg);
                            }
                        }
                    }
                }
                finally
                {
                    // Runs even when the lookup or the send fails, so the message is always
                    // disposed.
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }

        #endregion Method [Execute]

    }
}
