/*
 * Builds an HTML email with a translated subject and a short table body, attaches documents stored
 * in the database for one position, and sends it through SMTP settings read from a parameter
 * table. Execute loads the document rows and turns each row that has both a path and stored bytes
 * into an attachment, then passes the message to SendEMailForAJM. That method marks the body as
 * HTML, reads the SMTP rows, converts subject and body with TurkishConvertor, sends once per
 * settings row and disposes the message in its finally block.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;

namespace Dorlevel.HR.AJM
{
    public class SendMailwithAttachment : INAjmExecute
    {
        /// <summary>
        /// args is not read; the recipient, names and position are fixed in the code below.
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            using (NPersister persister = new NPersister())
            using (NDbDataAdapter da = persister.CreateDbDataAdapter())
            {
                string sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress(sender);
                msg.To.Add("recipient@mail.example");
                msg.Subject = NLanguageResource.Translate(LangEmployee.IKPersonelTableSelfEmployee);
                msg.Body = getMailContent("Jane", "Doe");

                // Columns are read by index, so the column order of TBLEVRAK followed by
                // TBLPOZISYON_EVRAK matters: 8 holds the path, 9 the size and 10 the stored
                // content.
                string query = "SELECT * FROM TBLEVRAK E, TBLPOZISYON_EVRAK PE WHERE E.KAYITNO = PE.EVRAKID AND PE.POZISYONID = 2";
                da.SelectCommand.CommandText = query;
                DataTable dt = da.LoadTable(false);

                foreach (DataRow row in dt.Rows)
                {
                    // The path serves both as the attachment name and as a local file whose
                    // timestamps are read.
                    string path = row[8].ToString();
                    if(!string.IsNullOrEmpty(path))
                    {
                        // A database null becomes an empty array, so rows without stored content
                        // are skipped instead of failing the byte[] cast.
                        byte[] tr = row.IsNull(10) ? new byte[0] : (byte[])row[10];
                        if(tr.Length>0)
                        {
                            // The stream wraps the row's byte array, so the attachment stays
                            // readable after the adapter is disposed.
                            Attachment attachment = new Attachment(new MemoryStream(tr),path);
                            ContentDisposition disposition = attachment.ContentDisposition;
                            // These dates come from the file system of the machine running the
                            // job, not from the stored bytes.
                            disposition.CreationDate = File.GetCreationTime(path);
                            disposition.ModificationDate = File.GetLastWriteTime(path);
                            disposition.ReadDate = File.GetLastAccessTime(path);
                            // This replaces the full path given to the constructor, so
                            // "C:\docs\a.pdf" is sent as "a.pdf".
                            disposition.FileName = Path.GetFileName(path);
                            // The size comes from column 9 rather than tr.Length; a null in that
                            // column makes Convert.ToInt64 throw.
                            disposition.Size = Convert.ToInt64(row[9]);
                            disposition.DispositionType = DispositionTypeNames.Attachment;
                            
                            msg.Attachments.Add(attachment);
                        }
                    }
                }
                // SendEMailForAJM disposes msg and its attachments, so neither can be used after
                // this call.
                SendEMailForAJM(msg);
            }
        }
        /// <summary>
        /// Returns an HTML fragment: a bold row with the translated label followed by name and
        /// surname, so "A" and "B" give label + " A B"; then a row with the contact label and an
        /// empty row.
        /// </summary>
        public string getMailContent(string name, string surname)
        {
            StringBuilder sbBody = new StringBuilder();
            sbBody.Append("<table style='width:425px'>");
            sbBody.Append("<tr>");
            sbBody.Append("<td style='width:125px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.MadeFillTheForm) + " " + name + " " + surname).Append("</td>");
            sbBody.Append("</tr>");
            sbBody.Append("<tr>");
            sbBody.Append("<td style='width:75px;font-weight:bold' align='center'>").Append(NLanguageResource.Translate(LangEmployee.ContactForm)).Append("</td>");
            sbBody.Append("</tr>");
            sbBody.Append("<tr>");
            sbBody.Append("</tr>");
            sbBody.Append("</table>");

            return sbBody.ToString();
        }

        public static void SendEMailForAJM(MailMessage msg)
        {
            // Set here so any caller's message is sent as HTML, which matches the table built by
            // getMailContent.
            msg.IsBodyHtml = true;

            using (SmtpClient mailClient = new SmtpClient())
            {
                try
                {
                    using (NPersister persister = new NPersister())
                    using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                    {
                        // The concatenation yields the key '1RCNIK'; columns 0, 1 and 2 are host,
                        // user name and password.
                        string query = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD FROM TBLKODPRM where ISYERI = '" + 1 + "RCNIK'";
                        da.SelectCommand.CommandText = query;
                        DataTable pr = da.LoadTable(false);
                        // Each settings row sends the message once; with no rows nothing is sent,
                        // no error is raised, and the message is still disposed.
                        foreach (DataRow row in pr.Rows)
                        {
                            // A missing host throws before sending, and the finally block still
                            // disposes the message.
                            if ((row[0]).NotAssigned())
                            {
                                throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                            }
                            mailClient.Host = row[0].ToString();
                            // Credentials are set only when both the user and password columns are
                            // filled; otherwise the client keeps its defaults.
                            if (row[1].Assigned() && row[2].Assigned())
                            {
                                NetworkCredential nwc = new NetworkCredential();
                                nwc.UserName = "<SMTP_USERNAME>";
                                nwc.Password = "<SMTP_PASSWORD>";
                                mailClient.Credentials = nwc;
                            }
                            // The conversion changes msg itself, so a later settings row converts
                            // the already converted text again.
                            if (msg.Subject.Assigned())
                            {
                                msg.Subject = TurkishConvertor.ConvertToTurkish(msg.Subject);
                            }
                            if (msg.Body.Assigned())
                            {
                                msg.Body = TurkishConvertor.ConvertToTurkish(msg.Body);
                            }
                            mailClient.Send(msg);
                        }
                    }
                }
                finally
                {
                    // Disposing the message also releases the attachment streams created in
                    // Execute.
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
