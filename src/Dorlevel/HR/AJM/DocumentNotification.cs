/*
 * Runs as a job task that emails employees about one document. It reads the task parameters,
 * records a session for the job's user, loads the document and picks who should receive the mail.
 * It then fills a mail template and sends one message to each employee whose work email looks
 * valid. Recipients come from the document group's employee list when the group's first org item
 * has any org code set, and otherwise from a company-wide named query. SendEMailForAJM reads SMTP
 * settings for each employee's entity and sends the message. Each step appends to the shared log
 * field, which is written to a file only if Execute throws.
 */
namespace Dorlevel.HR.AJM
{
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Core.Cfg;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Utils.Security;
    using Dorlevel.Framework.Entity; 
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Database.Provider;
    using Dorlevel.Framework.SsoService.SsoWeb;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Common.Document;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.HR.Entity.Enums.Mail;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Lib;
    using NHibernate;
    using NHibernate.Transform;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using Dorlevel.HR.DataAccess.Main;
using Dorlevel.HR.DataAccess.Account;

    /// <summary>
    /// Implements INAjmExecute so that a job runner can call Execute with task parameters. The log
    /// field is shared by Execute and SetEmployeeValues on the same instance.
    /// </summary>
    public class DocumentNotification : INAjmExecute
    {
        // Yapılan ajm tasklarındaki hataların kontrolunu kolaylastırmak için log eklendi.
        string log = "DocumentNotification  has been started";
        public void Execute(NAjmExecArgs args)
        {
            log += "Execution has been started";
            // Runs before any DAO or persister use in this method.
            NAppConfiguration.Configure();

            try
            { 
                // The three required parameters are read without a key check, and a value that
                // cannot be converted throws; the exception falls to the outer catch and no mail
                // is sent.
                var entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);

                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);

                var username = args.TaskParams["_AjmSsoUsername"].ToString();

                
                // Optional parameter: it stays empty when the key is missing or its value is not
                // assigned.
                var encPassword = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                {
                    encPassword = args.TaskParams["_AjmSsoEncPass"].Assigned()
                        ? args.TaskParams["_AjmSsoEncPass"].ToString()
                        : string.Empty;
                }

 
                // Same defaulting as the encrypted password: empty when the key is absent or
                // unassigned.
                var userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                {
                    userSid = args.TaskParams["_AjmSsoUserSid"].Assigned()
                        ? args.TaskParams["_AjmSsoUserSid"].ToString()
                        : string.Empty;
                }

                     
                // The job's entity id fills both BranchId and CompanyId of the logon identity used
                // for the session update.
                LogonDetail detail = new LogonDetail();

                detail.BranchId = entityId;
                detail.CompanyId = entityId;
                detail.GroupId = -999;
                detail.UserName = username;
                detail.UserId = userId;

                // A failed session update is written to a fixed file path and swallowed, so the
                // mailing still goes ahead.
                try
                {
                    AccountDAO.UpdateNetSessionWithUserName(detail, username);
                }
                catch (Exception ex)
                {
                    System.IO.File.WriteAllText("c:\\AJMHataDosyası.txt",   ex.ToString() + " " + log);
                }

                using (NPersister persister = new NPersister())
                {
                    using (var adapter = persister.CreateDbDataAdapter())
                    {
                        IList<EmployeeCommunicationEntity> employees;
                        log = log + "start // ";
                        // CompanyId and DocumentId are used as raw parameter objects; companyId is
                        // converted to an int only on the company-wide path.
                        var companyId = args.TaskParams["CompanyId"];
                        log = log + "companyId: " + companyId + " // ";

                        var documentId = args.TaskParams["DocumentId"];
                        log = log + "documentId: " + documentId + " // ";

                        // The document must exist, because its fields are read on the next line.
                        var document = BaseDAO.Get<DocumentEntity>(documentId);

                        log = log + " document infos: " + document.Id + " - " + document.DocumentGroupId + " - "+ document.FileName;


                        // isgKomplesizMi stays true when the group has no org items, or when the
                        // first item has all six codes null; only the first item is checked. For
                        // example, if the first item has only DepartmentCode set, the flag becomes
                        // false.
                        var docGroupOrgItems = BaseDAO.GetByExpression<DocGroupOrgItemEntity>(p => p.DocumentGroupId == document.DocumentGroupId);
                        var isgKomplesizMi = true;
                        if (docGroupOrgItems.Count != 0)
                        {
                            isgKomplesizMi = docGroupOrgItems[0].PositionCode == null && 
                                docGroupOrgItems[0].SubRegionCode == null && docGroupOrgItems[0].DepartmentCode == null && 
                                docGroupOrgItems[0].UnitCode == null && 
                                docGroupOrgItems[0].MainRegionCode == null && docGroupOrgItems[0].SectionCode == null;
                        }
                        
                        // The group's own employee list is used only when the document has a group
                        // and the flag is false. Otherwise the company's list is used; a companyId
                        // of -1 makes GetEmployeesComms run its all-employees query.
                        if (document.DocumentGroupId.HasValue && !isgKomplesizMi)
                        {
                            log = log + " document.DocumentGroupId.HasValue : "+ document.DocumentGroupId + " // ";
                            var items = DocumentGroupDAO.DocumentGroupEmployees(Convert.ToInt32(document.DocumentGroupId));
                            employees = SetEmployeeValues(items);
                            log = log + "employees , employees count : " + employees.Count + "// ";
                        }
                        else
                        {
                            log = log + " document.DocumentGroupId.HasValue is null  // ";
                            employees = GetEmployeesComms(Convert.ToInt32(companyId));
                            log = log + "employees , employees count : " + employees.Count + "// ";
                        } 

                        // Only the first matching template is used. If none matches, no mail is
                        // sent, but the flush and commit below still run.
                        var mailTemplateL = BaseDAO.GetByExpression<MailTemplateForAjmEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.IsSaglikPaketi.ToInt()  && i.GeneralMailTemplateTypeId == GeneralMailTemplateTypeEnum.DokumanGrupBildirimi.ToByte());
                        log = log + "mailTemplateL  // ";

                        if (mailTemplateL.Count > 0)
                        {
                            var content = mailTemplateL[0].MailTemplateContent;
                            log = log + "content // ";

                            log = log + "document.Description :  "+ document.Description + "// ";
                            // Placeholders shared by every recipient are replaced once here; the
                            // per-employee name placeholders are filled on a copy inside the loop.
                            content = content.Replace("##DosyaAciklama##", document.Description);

                            // When the document has no group, documentType is null and
                            // ##DosyaTuru## becomes an empty string.
                            var documentType = document.DocumentGroupId.HasValue ? BaseDAO.Get<DocumentGroupAllEntity>(document.DocumentGroupId) : null;
                            content = content.Replace("##DosyaTuru##", documentType != null ? documentType.Name : string.Empty);
                            content = content.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                            
                            log = log + "before foreach // ";
                            if (employees.Count == 0)
                            {
                                log = log + "Employee count is 0 //";
                            }
                            foreach (var item in employees)
                            {
                                log = log + "enter foreach // ";
                                log = log + "employee id " + item.EmployeeId + " // ";

                                
                                // The match is case-insensitive and unanchored, so it succeeds if
                                // an address-shaped part appears anywhere in the text. A null
                                // email is treated as empty, does not match, and that employee is
                                // skipped. The whole WorkEmail text, not only the matched part, is
                                // passed to MailAddress.
                                Match m = Regex.Match(item.WorkEmail ?? string.Empty, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                                if (m.Success)
                                {

                                    log = log + "WorkEmail success oldu " + item.WorkEmail + "// ";

                                    // The full employee record supplies the name, the surname and
                                    // the EntityId that selects the SMTP settings.
                                    EmployeeAllEntity employee = BaseDAO.Get<EmployeeAllEntity>(item.EmployeeId);
                                    // The copy keeps the shared content free of the previous
                                    // employee's name.
                                    var tempContent = content;
                                    tempContent = tempContent.Replace("##CalisanAdi##", employee.Name);
                                    tempContent = tempContent.Replace("##CalisanSoyadi##", employee.Surname);

                                    string from = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                    MailMessage message = new MailMessage();
                                    message.From = new MailAddress(from);
                                    message.To.Add(new MailAddress(item.WorkEmail));
                                    message.Subject = mailTemplateL[0].MailTemplateSubject;
                                    message.Body = tempContent;

                                    log = log + " message is ready // ";

                                    // mail gönderiyoruz.
                                    SendEMailForAJM(message, employee.EntityId.ToString());

                                    log = log + "mail send. // ";
                                }

                                log = log + "out of if // ";

                            }





                        }
                        // Reached only when nothing above threw.
                        persister.Flush();
                        persister.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    System.IO.File.WriteAllText(System.Environment.CurrentDirectory + "\\DocumentNotificationLog.txt", log + ex.ToString());
                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText("c:\\DocumentNotificationLog.txt", log + ex.ToString());
                }
            }
        }

        /// <summary>
        /// For each employee id from the group query, counts the communication records with that
        /// EmployeeId. If there is at least one, it loads the record using the employee id as the
        /// key. Employees with no such record are left out, so the result can be shorter than
        /// itemList.
        /// </summary>
        private IList<EmployeeCommunicationEntity> SetEmployeeValues(IList itemList)
        {
            log = log + "SetEmployeeValues // ";

            var empCommList = new List<EmployeeCommunicationEntity>();
            log = log + "itemList.count " + itemList.Count + "//";
            // The int loop variable casts each element, so a list item that is not a boxed int
            // throws InvalidCastException.
            foreach (int itemval in itemList)
            {

                log = log + "itemval" + itemval + "//";
                int empId = Convert.ToInt32(itemval);
                int empCount = BaseDAO.Count<EmployeeCommunicationEntity>(i => i.EmployeeId == empId);
                log = log + "empCount:" + empCount + " //";
                if (empCount > 0)
                {
                    var empcomm = BaseDAO.Get<EmployeeCommunicationEntity>(empId);
                    log = log + "empcomm.EmployeeId: " + empcomm.EmployeeId + " //";
                    empCommList.Add(empcomm);
                }

            }

            return empCommList;
        }

        /// <summary>
        /// Uses its own persister instead of the caller's. The value -1 selects the unfiltered
        /// query; any other value is bound to the IsletmeKodu parameter. AliasToBean fills
        /// EmployeeCommunicationEntity properties from result columns with matching aliases.
        /// </summary>
        private static IList<EmployeeCommunicationEntity> GetEmployeesComms(int entityId)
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
                    query.SetResultTransformer(Transformers.AliasToBean<EmployeeCommunicationEntity>());
                    IList<EmployeeCommunicationEntity> result = query.List<EmployeeCommunicationEntity>();
                    return result;
                }
                catch (Exception e)
                {
                    // The exception is rethrown, so a query failure reaches the caller's outer
                    // catch.
                    throw e;
                }
            }
        }

 
        /// <summary>
        /// Marks the body as HTML, then loads the SMTP rows for the entity and sends the message
        /// once per returned row. When no row is returned, nothing is sent and no error is raised.
        /// The message is disposed in all cases, so the caller must not use it afterwards.
        /// </summary>
        public static void SendEMailForAJM(MailMessage msg, string entityId)
        {
            msg.IsBodyHtml = true;

            using (SmtpClient client = new SmtpClient())
            {
                try
                {
                    using (NPersister persister = new NPersister())
                    {
                        using (NDbDataAdapter adapter = persister.CreateDbDataAdapter())
                        {
                            // The filter value is the entity id followed by a fixed suffix, with
                            // any single quotes doubled; a null entityId gives the suffix alone.
                            string query = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = '" +
                                    (entityId ?? string.Empty).Replace("'", "''") + "RCNIK'";

                            adapter.SelectCommand.CommandText = query;
                            var kayitlar = adapter.LoadTable(false);
                            foreach (DataRow row in kayitlar.Rows)
                            {
                                // A row without a host name stops the send with a message telling
                                // the user to check the SMTP settings screen.
                                if (row[0].NotAssigned())
                                {
                                    throw new Exception(
                                        "E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                }
                                client.Host = row[0].ToString();
                                // The port is set only when stored; otherwise the client keeps its
                                // default.
                                if (row[3].Assigned())
                                {
                                    client.Port = Convert.ToInt32(row[3]);
                                }
                                // Credentials are set only when both the user name and the
                                // password columns are assigned; the stored password is decrypted
                                // with Encryption.GetAes before use.
                                if (row[1].Assigned() && row[2].Assigned())
                                {
                                    var htbCred = new NetworkCredential { UserName = row[1].ToString(), Password = (row[2].ToString().Assigned() ? Encryption.GetAes(row[2].ToString(), false) : null) };
                                    client.Credentials = htbCred;
                                }

                                // Subject and body are converted again for each row. With two
                                // rows, the text would be converted twice and sent twice.
                                if (msg.Subject.Assigned())
                                {
                                    msg.Subject =
                                        TurkishConvertor.ConvertToTurkish(msg.Subject);
                                }
                                if (msg.Body.Assigned())
                                {
                                    msg.Body =
                                        TurkishConvertor.ConvertToTurkish(msg.Body);
                                }
                                client.Send(msg);
                            }
                        }

                    }
                }
                finally
                {
                    // The message is disposed even when the send threw, and that exception still
                    // propagates after disposal.
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }
    }
}
