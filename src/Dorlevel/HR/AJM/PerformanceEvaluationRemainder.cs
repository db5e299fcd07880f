/*
 * Sends a reminder e-mail, built from the performance module's reminder template, to each employee
 * of an interim period who has a usable work address. Execute configures the SSO proxy, logs in
 * with the credentials in the task parameters, loads the period's employees and maps them to
 * communication records through SetEmployeeValues. For each record, it fills the template
 * placeholders and hands the message to SendEMailForAJM, which reads the SMTP settings for the
 * employee's entity, sends the message and disposes it. Progress text collects in the log field
 * and is written to hata.txt only when an exception reaches Execute's catch.
 */
namespace Dorlevel.HR.AJM
{
    using System;
    using System.Collections.Generic;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Security.Authentication;
    using Framework.Persister;
    using NHibernate;
    using NHibernate.Transform;
    using HRResource = Dorlevel.HR.Resource;
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Entity.Enums.Performance;
    using Dorlevel.HR.Entity.Performance;
    using System.Linq.Expressions;
    using System.IO;
    using Dorlevel.Framework.Persister.Database.Provider;
    using Dorlevel.HR.Entity.Employee;
    using Framework.SsoService.SsoWeb.Proxy;
    using Dorlevel.Common.Products.Enums;
    using Framework.Utils.Extensions;
    using Dorlevel.HR.Entity.Mail;
    using System.Net.Mail;
    using Dorlevel.Framework.Types;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Net;
    using Framework.Utils.Helpers;
    using HR.Entity.Enums.Mail;    

    public class PerformanceEvaluationRemainder : INAjmExecute
    {
        /// <summary>
        /// Appended to by Execute and SetEmployeeValues and written out only on failure, together
        /// with the exception.
        /// </summary>
        private string log = "PerformanceEvaluationRemainder  has been started";
        public void Execute(NAjmExecArgs args)
        {
            log += "Execution has been started";
            // Runs before the try block, so an exception from the configuration is not caught
            // below and is not written to hata.txt. When SsoServiceAddr is not set, an empty
            // address is passed.
            var uri = string.Format("{0}", System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? System.Configuration.ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty);
            SsoWebProxy.Configure(uri, MainProductType.HR.ToInt());

            try
            {
                // Entity id, user id and user name are required and converted directly. The
                // encrypted password and the SID are optional and stay empty when the key is
                // missing or its value is unassigned.
                var entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                var username = args.TaskParams["_AjmSsoUsername"].ToString();
                string password = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                {
                    password = args.TaskParams["_AjmSsoEncPass"].Assigned() ? args.TaskParams["_AjmSsoEncPass"].ToString() : string.Empty;
                }

                string AjmSsoUserSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                {
                    AjmSsoUserSid = args.TaskParams["_AjmSsoUserSid"].Assigned() ? args.TaskParams["_AjmSsoUserSid"].ToString() : string.Empty;
                }

                LoginResult result = NAuthenticator.LogIn(username, password,entityId, isTrustedConnection: false, encrypted: true, userId: userId, sidUserId: AjmSsoUserSid);
                // Both Success and ErrorPasswordHasBeenRenewed count as a successful log-in. Any
                // other result throws, and the catch writes the result code and message to
                // hata.txt.
                if (result.Result != (int)LoginResultEnum.Success && result.Result != (int)LoginResultEnum.ErrorPasswordHasBeenRenewed)
                {
                    throw new Exception(string.Format("Login Hatası. Sonuç :  {0}, Mesaj : {1}", result.Result, result.Message));
                }
                
                using (var p = new NPersister())
                {
                    using (NDbDataAdapter dataAdapter = p.CreateDbDataAdapter())
                    {
                        this.log += "start // ";
                        // CompanyId is only logged; InterimPeriodId is the value that selects the
                        // period whose employees are reminded.
                        var companyId = ((NReadOnlyKeyDictionary<string, object>)args.TaskParams)["CompanyId"];
                        this.log += "companyId: " + companyId + " // ";

                        var interimPeriodId = ((NReadOnlyKeyDictionary<string, object>)args.TaskParams)["InterimPeriodId"];
                        this.log += "InterimPeriodId: " + interimPeriodId + " // ";

                        // The raw parameter value is passed as the id, and the loaded period's own
                        // InterimPeriodId filters the employee query below.
                        PerformanceInterimPeriodEntity interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimPeriodId);
                        this.log = this.log + "interimPeriod: " + interimPeriod.InterimPeriodName;

                        IList<PerformanceEmployeeEntity> items = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i => (i.InterimPeriodId == interimPeriod.InterimPeriodId), 0);
                        IList<EmployeeCommunicationEntity> resultItemList = this.SetEmployeeValues(items);

                        // The template is chosen by module and template type only, not by entity,
                        // and only the first match is used. With no template, no mail is sent and
                        // neither Flush nor Commit runs.
                        IList<MailTemplateForAjmEntity> mailTemplateL = BaseDAO.GetByExpression<MailTemplateForAjmEntity>(x => x.InternalModuleTypeId == ModuleTypeEnum.Performance.ToInt() && x.GeneralMailTemplateTypeId == GeneralMailTemplateTypeEnum.PerformanceEvaluationRemainder.ToByte());
                        this.log += "mailTemplateL  // ";
                        if (mailTemplateL.Count > 0)
                        {
                            string content = mailTemplateL[0].MailTemplateContent;
                            this.log += "content // ";
                            this.log += "before foreach // ";
                            foreach (EmployeeCommunicationEntity resultItem in resultItemList)
                            {
                                this.log += "enter foreach // ";
                                this.log += "employee id " + resultItem.EmployeeId + " // ";
                                // Match searches anywhere in the text with case ignored, so a
                                // value containing a valid address among other characters also
                                // passes, and the whole WorkEmail string is then given to
                                // MailAddress. A null address is matched as empty and fails.
                                Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                                Match match = regex.Match(resultItem.WorkEmail ?? string.Empty);
                                if (match.Success)
                                {
                                    log += "WorkEmail success oldu " + resultItem.WorkEmail + "// ";

                                    // Name, surname and the entity used for SMTP lookup come from
                                    // the employee record loaded by the same EmployeeId.
                                    EmployeeAllEntity employee = BaseDAO.Get<EmployeeAllEntity>(resultItem.EmployeeId);
                                    // The copy keeps the shared template text unchanged for the
                                    // next employee. For example, "##CalisanAdi##
                                    // ##CalisanSoyadi##" becomes "X Y" for name X and surname Y.
                                    string content2 = content;
                                    content2 = content2.Replace("##CalisanAdi##", employee.Name);
                                    content2 = content2.Replace("##CalisanSoyadi##", employee.Surname);

                                    // Unlike the birthday task, the sender is
                                    // GeneralInfoSenderEmail and the body is used without HTML
                                    // decoding.
                                    string mailAddress = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                   
                                    MailMessage msg = new MailMessage();
                                    msg.From = new MailAddress(mailAddress);
                                    msg.To.Add(new MailAddress(resultItem.WorkEmail));
                                    msg.Subject = mailTemplateL[0].MailTemplateSubject;
                                    msg.Body = content2;

                                    this.log += " message is ready // ";

                                    // Settings are looked up by the employee's entity, not the
                                    // task's entity id, and the call disposes msg. An exception
                                    // here ends the loop and skips Flush and Commit, so the
                                    // remaining employees get no mail.
                                    SendEMailForAJM(msg, employee.EntityId.ToString());
                                    this.log += "mail send. // ";                       
                                }
                                this.log += "out of if // ";
                            }
                            // Flush and Commit run only after every record has been processed
                            // without an exception.
                            p.Flush();
                            p.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                #region error log
                try
                {
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hata.txt", this.log + ex.ToString());
                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText("c:\\hata.txt", this.log + ex.ToString());
                }
                #endregion
            }
        }

        /// <summary>
        /// Looks each period employee up by EmployeeCode, costing one count query and then one load
        /// per employee. Employees without a communication record are dropped, and the result keeps
        /// the input order. For example, three period employees where one has no record give a list
        /// of two.
        /// </summary>
        private IList<EmployeeCommunicationEntity> SetEmployeeValues(IList<PerformanceEmployeeEntity> itemList)
        {
            this.log += "SetEmployeeValues // ";
            IList<EmployeeCommunicationEntity> resultItemList = new List<EmployeeCommunicationEntity>();

            this.log = this.log + "itemList.count " + itemList.Count + "//";

            foreach (var resultItem in itemList)
            {
                var empCount = BaseDAO.Count<EmployeeCommunicationEntity>(i => (i.EmployeeId == resultItem.EmployeeCode));
                this.log = this.log + "empCount:" + empCount + " //";

                if (empCount > 0)
                {
                    var empComm = BaseDAO.Get<EmployeeCommunicationEntity>(resultItem.EmployeeCode);
                    this.log = this.log + "empcomm.EmployeeId: " + empComm.EmployeeId + " //";
                    resultItemList.Add(empComm);
                }
            }
            return resultItemList;
        }

        /// <summary>
        /// An entityId of -1 selects GetAllEmployeesComm with no filter; any other value runs
        /// GetEmployeesComm with IsletmeKodu bound to it. AliasToBean maps each result alias onto
        /// the EmployeeCommunicationEntity property of the same name, so the query aliases must
        /// match the property names.
        /// </summary>
        private static IList<EmployeeCommunicationEntity> GetEmployeesComms(int entityId)
        {
            using (var p = new NPersister())
            {
                try
                {
                    IQuery q;
                    if (entityId != -1)
                    {
                        q = p.GetNamedQuery("GetEmployeesComm");
                        q.SetInt32("IsletmeKodu", entityId);
                    }
                    else
                    {
                        q = p.GetNamedQuery("GetAllEmployeesComm");
                    }

                    #region Mapping
                    q.SetResultTransformer(Transformers.AliasToBean<EmployeeCommunicationEntity>());
                    #endregion

                    IList<EmployeeCommunicationEntity> empL = q.List<EmployeeCommunicationEntity>();

                    return empL;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Does the same lookup and send as the birthday task, without log lines. It marks the body
        /// as HTML, reads host, user, stored password and port for the entity, sends once per
        /// settings row found and disposes msg in finally.
        /// </summary>
        public static void SendEMailForAJM(MailMessage msg, string entityId)
        {

            msg.IsBodyHtml = true;

            using (System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient())
            {
                try
                {
                    using (var p = new NPersister())
                    {
                        using (NDbDataAdapter dataAdapter = p.CreateDbDataAdapter())
                        {
                            // Single quotes in the id are doubled and a fixed suffix is appended
                            // to form the key. A null id becomes empty, and with no matching row
                            // nothing is sent and no error is raised.
                            string s = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = '" + (entityId ?? string.Empty).Replace("'", "''") + "RCNIK'";
                            dataAdapter.SelectCommand.CommandText = s;
                            DataTable table = dataAdapter.LoadTable(false);
                            foreach (DataRow row in table.Rows)
                            {
                                // A row without a host throws; finally still disposes msg, and
                                // Execute's catch records the exception.
                                if (row[0].NotAssigned())
                                {
                                    throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                }

                                smtp.Host = row[0].ToString();
                                // Without a port value, the client keeps the port it was
                                // constructed with.
                                if (row[3].Assigned())
                                {
                                    smtp.Port = Convert.ToInt32(row[3]);
                                }

                                // Credentials are set only when both the user name and password
                                // columns have values; the stored password goes through
                                // Encryption.GetAes before it is used.
                                if (row[1].Assigned() && row[2].Assigned())
                                {

                                    var authentication = new System.Net.NetworkCredential();
                                    authentication.UserName = row[1].ToString();
                                    authentication.Password = (row[2].ToString()).Assigned() ? Encryption.GetAes(row[2].ToString(), false) : null;
                                    smtp.Credentials = authentication;
                                }

                                // Subject and body are converted just before sending; with several
                                // settings rows, the converted text is converted again for each
                                // further send.
                                if (msg.Subject.Assigned())
                                {
                                    msg.Subject = TurkishConvertor.ConvertToTurkish(msg.Subject);
                                }

                                if (msg.Body.Assigned())
                                {
                                    msg.Body = TurkishConvertor.ConvertToTurkish(msg.Body);
                                }
                                smtp.Send(msg);
                            }
                        }
                    }
                }
                finally
                {
                    // Disposes msg after a send, after an exception and when the query returned no
                    // rows, so the caller must not reuse it.
                    if (msg.Assigned()) { msg.Dispose(); GC.SuppressFinalize(msg); }
                }
            }
        }
    }

}
