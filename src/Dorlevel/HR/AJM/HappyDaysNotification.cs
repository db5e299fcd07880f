/*
 * Sends a greeting e-mail to each active employee of one entity whose birth day and month match
 * today, and keeps a running text log that is written to disk at the end. Execute queries the
 * matching employees and builds one MailMessage per row, with the recipient, a subject from the
 * entity's mail template and a body from getMailContent. It then hands each message to
 * SendEMailForAJM, which reads the entity's SMTP settings, sends the message and disposes it. All
 * three methods append to the shared logStr field, which Execute writes to mailLog.txt after the
 * loop; an exception outside the per-row handler goes to hata.txt instead.
 */
namespace Dorlevel.HR.AJM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq.Expressions;
    using Framework.AJM.Contracts;
    using Framework.Persister;
    using Framework.Persister.Database.Provider;
    using Framework.Utils.Extensions;

    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Lib;
    using System.Net.Mail;
    using Dorlevel.Framework.Core.DataAccess;

    using Resource = Dorlevel.Framework.Resource.NLanguageResource;
    using HrResource = Dorlevel.HR.Resource;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Employee;
    using System.Resources;
    using System.IO;


    /// <summary>
    /// Birthday greeting notification task class for AJM
    /// </summary>
    public class HappyDaysNotification : INAjmExecute
    {
        /// <summary>
        /// Only ever appended to and never cleared, so text from earlier Execute calls on the same
        /// instance is written out again.
        /// </summary>
        private string logStr= string.Empty;
        /// <summary>
        /// A failure for one row is logged and the loop moves on to the next row. A failure before
        /// or around the loop skips the mailLog write and records only the exception.
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            try
            {
                using (var p = new NPersister())
                {
                    using (NDbDataAdapter dataAdapter = p.CreateDbDataAdapter())
                    {
                        // The value must convert to an int; otherwise Convert.ToInt32 below
                        // throws, and the outer catch writes the error to hata.txt.
                        string entityId = args.TaskParams["_AjmEntityId"].ToString();
                         // Rows are read by index below: 0 is passed as the name, 1 as the
                         // surname, 2 is the birth date, 3 the preferred address and 4 the
                         // fallback. The filter keeps rows whose birth day and month equal the
                         // database server's current date and that have at least one non-null
                         // address column. entityId goes through Convert.ToInt32, so its integer
                         // form is what is appended.
                         dataAdapter.SelectCommand.CommandText = "SELECT OZ.ADI, OZ.SOYADI, K.DOG_TARIH, I.ISMAIL, I.SAHSIMAIL " +
                                       "FROM TBLOZLUK OZ" +
                                       "  LEFT OUTER JOIN TBLKIMLIK K ON OZ.OZLUKID = K.OZLUKID" +
                                       "  LEFT OUTER JOIN TBLILETISIM I ON OZ.OZLUKID = I.OZLUKID" +
                                       " WHERE OZ.AKTIF = 'E' AND K.DOG_TARIH IS NOT NULL AND ((I.ISMAIL IS NOT NULL) OR (I.SAHSIMAIL IS NOT NULL)) " +
                                       "   AND DAY(K.DOG_TARIH) = DAY(GETDATE()) AND MONTH(K.DOG_TARIH) = MONTH(GETDATE()) " +
                                       "   AND OZ.ISLETME_KODU = " + Convert.ToInt32(entityId);

                        DataTable table = dataAdapter.LoadTable(false);                          
                        foreach (DataRow row in table.Rows)
                        {
                            try
                            {
                            // Repeats the month and day match against DateTime.Today, the local
                            // machine's date, so a row is mailed only when both dates agree. For
                            // example, near midnight, a row the server returned for its date is
                            // skipped if the local clock has already moved to the next day. A
                            // birth date string that does not parse throws and is logged by the
                            // row catch.
                            if( Convert.ToDateTime(row[2].ToString()).Month == DateTime.Today.Month)
                            {
                                if (Convert.ToDateTime(row[2].ToString()).Day == DateTime.Today.Day)
                                {
                                    // An empty or malformed sender setting makes the MailAddress
                                    // constructor throw, and the row catch logs it.
                                    string mailAddress = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
                                    MailMessage msg = new MailMessage();
                                    msg.From = new MailAddress(mailAddress);
                                    // `as string` yields null for DBNull, so column 4 is used only
                                    // when column 3 is null, DBNull or whitespace.
                                    string tmpAddress = row[3] as string;
                                    if (!string.IsNullOrWhiteSpace(tmpAddress))
                                    {
                                        msg.To.Add(new MailAddress(tmpAddress));
                                    }
                                    else
                                    {
                                        tmpAddress = row[4] as string;
                                        if (string.IsNullOrWhiteSpace(tmpAddress))
                                        {
                                            // SendEMailForAJM, which normally disposes the
                                            // message, is not reached here, so it is disposed now;
                                            // the row is skipped without a log entry.
                                            msg.Dispose();
                                            continue;
                                        }
                                        msg.To.Add(new MailAddress(tmpAddress));
                                    }
                                    this.logStr += String.Format("Mail Adresi : {0} {1}", tmpAddress, Environment.NewLine);
                                    // Only the first template with module type 1 and template type
                                    // 1 for this entity is used; getMailContent repeats the same
                                    // lookup to build the body.
                                    IList<MailTemplateForAjmEntity> mailTemplateL = BaseDAO.GetByExpression<MailTemplateForAjmEntity>(x => x.InternalModuleTypeId == 1 && x.GeneralMailTemplateTypeId == 1 && x.EntityId == Convert.ToInt32(entityId));
                                    if (mailTemplateL.Count > 0)
                                    {
                                        msg.Subject = mailTemplateL[0].MailTemplateSubject;
                                    }
                                    else
                                    {
                                        // With no template, the subject is the translated
                                        // no-record text, and getMailContent returns that same
                                        // text as the body.
                                        msg.Subject = Resource.Translate(LangEmployee.MailTemplateNoRecordMail);
                                    }
                                    this.logStr += String.Format("Isim : {0} {1}", row[0].ToString(), Environment.NewLine);
                                    this.logStr += String.Format("Soyisim : {0} {1}", row[1].ToString(), Environment.NewLine);
                                    msg.Body = getMailContent(Convert.ToInt32(entityId), row[0].ToString(),row[1].ToString());
                                    this.logStr += String.Format("Mesaj : {0} {1}", msg.Body, Environment.NewLine);
                                    // SendEMailForAJM disposes msg in its finally block, so msg
                                    // must not be touched after this call.
                                    SendEMailForAJM(msg, entityId);
                                    this.logStr += String.Format("------------------------------ {0}", Environment.NewLine);
                                }

                            }
                            }
                            catch (Exception rowEx)
                            {
                                // Per-row catch: a bad date, a bad address, a missing SMTP host or
                                // a send failure is logged, and processing continues with the next
                                // row.
                                this.logStr += String.Format("Hata : {0} {1}", rowEx, Environment.NewLine);
                            }
                            
                        }
                    }
                }

                try
                {
                    // If the write to the current directory fails, the log goes to the root of
                    // drive C. If that write also throws, the outer catch handles it and writes
                    // hata.txt.
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\mailLog.txt", this.logStr);

                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText("c:\\mailLog.txt", this.logStr);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Records only the exception, not logStr. If the fallback write also fails,
                    // the exception leaves Execute.
                    System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hata.txt", ex.ToString());

                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText("c:\\hata.txt", ex.ToString());
                }
            }
        }

        /// <summary>
        /// HtmlDecode turns stored entities back into markup, then every occurrence of the two
        /// placeholders is replaced, matching case exactly. For example, "Hello ##CalisanAdi##
        /// ##CalisanSoyadi##" with name "X" and surname "Y" becomes "Hello X Y".
        /// </summary>
        public string getMailContent(int entityId,string name,string surname)
        {
            IList<MailTemplateForAjmEntity> mailTemplateL = BaseDAO.GetByExpression<MailTemplateForAjmEntity>(x => x.InternalModuleTypeId == 1 && x.GeneralMailTemplateTypeId == 1 && x.EntityId==entityId);
            if (mailTemplateL.Count == 0)
            {
                // No template for the entity: the translated no-record text is returned as is,
                // neither decoded nor filled.
                return Resource.Translate(LangEmployee.MailTemplateNoRecordMail);
            }
            MailTemplateForAjmEntity mailTemplate = mailTemplateL[0];
            this.logStr += string.Format("getMailContent - mailTemplate : {0} {1}", mailTemplate, Environment.NewLine);
            string content = System.Web.HttpUtility.HtmlDecode(mailTemplate.MailTemplateContent);

            content = content.Replace("##CalisanAdi##", name);
            this.logStr += string.Format("getMailContent - content 1 : {0} {1}", content, Environment.NewLine);
            content = content.Replace("##CalisanSoyadi##", surname);
            this.logStr += string.Format("getMailContent - content 2 : {0} {1}", content, Environment.NewLine);

            return content;
        }


        /// <summary>
        /// Sends msg once for each settings row returned; with no row, nothing is sent and no error
        /// is raised. msg is disposed in finally whether or not sending succeeds, so the caller
        /// hands over ownership.
        /// </summary>
        public void SendEMailForAJM(MailMessage msg,string entityId)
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
                            // The lookup key is the entity id with a fixed suffix appended. Single
                            // quotes are doubled so the value stays inside the string literal, and
                            // a null id becomes empty. Columns are read by index: 0 host, 1 user
                            // name, 2 stored password, 3 port.
                            string s = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = '" + (entityId ?? string.Empty).Replace("'", "''") + "RCNIK'";
                            dataAdapter.SelectCommand.CommandText = s;
                            DataTable table = dataAdapter.LoadTable(false);                          
                            foreach (DataRow row in table.Rows)
                            {                                
                                // A missing host throws; finally still disposes msg, and the
                                // caller's row catch logs the exception.
                                if (row[0].NotAssigned())
                                {
                                    throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardimci Prg. -> Sirket / Sube / Parametre Tanimlari ekranindan SMTP ayarlarinizi kontrol ediniz");
                                }                          

                                smtp.Host = row[0].ToString();
                                // Without a port value, the SmtpClient keeps the port it was
                                // constructed with.
                                if (row[3].Assigned())
                                {
                                    smtp.Port = Convert.ToInt32(row[3]);
                                }

                                // Credentials are set only when both the user name and password
                                // columns have values, and the stored password goes through
                                // Encryption.GetAes before use.
                                if (row[1].Assigned() && row[2].Assigned())
                                {
                                    var authentication = new System.Net.NetworkCredential();
                                    authentication.UserName = row[1].ToString();
                                    authentication.Password = (row[2].ToString()).Assigned() ? HR.Lib.Encryption.GetAes(row[2].ToString(), false) : null;
                                    smtp.Credentials = authentication;
                                }
                                
                                // Subject and body are run through ConvertToTurkish just before
                                // sending; if several rows come back, the already converted text
                                // is converted again for each further send.
                                if (msg.Subject.Assigned())
                                {
                                    msg.Subject = Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(msg.Subject);
                                }
                                this.logStr += string.Format("SendEMailForAJM - Subject : {0} {1}",  msg.Subject, Environment.NewLine);
                                if (msg.Body.Assigned())
                                {
                                    msg.Body = Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(msg.Body);
                                }
                                this.logStr += string.Format("SendEMailForAJM - Body : {0} {1}", msg.Body, Environment.NewLine);
                                smtp.Send(msg);
                            }
                        }
                    }
                }
                finally
                {
                    // Runs on success, on a thrown error and when no settings row was found alike.
                    if (msg.Assigned()) { msg.Dispose(); GC.SuppressFinalize(msg); }
                }
            }
        }
    }
}
