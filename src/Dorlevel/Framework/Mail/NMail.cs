/*
 * Sends mail through either SMTP (System.Net.Mail) or Exchange Web Services, each behind the same
 * IMailSender interface. Each client keeps process-wide settings set once by Configure, and a
 * parameterless CreateNew builds instances from them; an overload with explicit settings bypasses
 * that stored state. SendMail maps the framework's MailInfo onto the library's message type and
 * hands it to a freshly built SmtpClient or a lazily created, per-instance ExchangeService. The
 * Exchange client can also save appointments and create tasks.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Dorlevel.Framework.Mail.Base;
using Dorlevel.Framework.Mail.Clients;
using Dorlevel.Framework.Mail.Common;
using Dorlevel.Framework.Utils.Extensions;
using Microsoft.Exchange.WebServices.Data;


namespace Dorlevel.Framework.Mail
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NMail
    {
        public NMail() { }

        public class DefaultMailClient : IMailSender
        {
            private DefaultMailClient(MailSettings settings)
            {
                _instanceSettings = settings;
            }

            /// <summary>
            /// Shared by every instance created through the parameterless CreateNew; stays null
            /// until Configure succeeds.
            /// </summary>
            private static MailSettings _commonSettings;
            private static bool _configured;

            public static bool Configured
            {
                get { return _configured; }
            }

            /// <summary>
            /// Requires a prior successful Configure call; otherwise the shared settings are
            /// unassigned and this throws.
            /// </summary>
            public static DefaultMailClient CreateNew()
            {
                if (_commonSettings.NotAssigned())
                {
                    throw new Exception("Mail client has not been configured");
                }
                return new DefaultMailClient(_commonSettings);
            }

            /// <summary>
            /// Skips Configure's checks entirely, so the caller's settings are used as given, even
            /// without a server or credentials.
            /// </summary>
            public static DefaultMailClient CreateNew(MailSettings settings)
            {
                return new DefaultMailClient(settings);
            }

            /// <summary>
            /// Succeeds at most once per process: any later call throws, even with different
            /// settings, because _configured is never reset. The checks run in order, so a null
            /// argument is reported before any missing field, and the stored value is a clone
            /// rather than the caller's object.
            /// </summary>
            public static void Configure(MailSettings settings)
            {
                if (Configured)
                {
                    throw new Exception("Mail client has already been configured");
                }

                if (!settings.Assigned())
                {
                    throw new ArgumentNullException("settings");
                }

                if (!settings.Server.Assigned())
                {
                    throw new Exception("Mail server address is required");
                }

                if (!settings.UserName.Assigned() || !settings.Password.Assigned())
                {
                    throw new Exception("Mail server credentials are required");
                }

                _commonSettings = (MailSettings)settings.Clone();
                _configured = true;
            }

            private MailSettings _instanceSettings;

            /// <summary>
            /// A new SmtpClient is built for every send, so the current instance settings always
            /// apply and no connection state is kept between calls.
            /// </summary>
            public void SendMail(MailInfo message)
            {
                var client = CreateSmtpClient();
                var mailMessage = MapToSmtpMailMessage(message);
                client.Send(mailMessage);
            }

            /// <summary>
            /// An HTML body is never assigned to Body; it travels only as a text/html alternate
            /// view, so that inline attachments can be attached to it as linked resources.
            /// </summary>
            private MailMessage MapToSmtpMailMessage(MailInfo mailInfo)
            {
                var mailMessage = new MailMessage();
                mailMessage.Subject = mailInfo.Subject;
                mailMessage.IsBodyHtml = mailInfo.IsHtml;
                mailMessage.From = new MailAddress(mailInfo.From);

                if (mailMessage.IsBodyHtml)
                {
                    var alternatevView = AlternateView.CreateAlternateViewFromString(mailInfo.Body, null, "text/html");
                    foreach (var a in mailInfo.Attachments)
                    {
                        if (a.IsInline)
                        {
                            // Inline parts become linked resources keyed by InlineContentId, which
                            // the HTML refers to by content id instead of showing them as separate
                            // attachments.
                            var resource = new LinkedResource(new System.IO.MemoryStream(a.Content));
                            resource.ContentId = a.InlineContentId;
                            alternatevView.LinkedResources.Add(resource);
                        }
                        else
                        {
                            var attachment = new System.Net.Mail.Attachment(new System.IO.MemoryStream(a.Content), a.Name);
                            mailMessage.Attachments.Add(attachment);
                        }
                    }

                    mailMessage.AlternateViews.Add(alternatevView);
                }
                else
                {
                    // Plain-text mail has nothing to embed into, so inline attachments are dropped
                    // here and only regular ones are kept.
                    if (!mailInfo.Attachments.IsEmpty())
                    {
                        foreach (var a in mailInfo.Attachments)
                        {
                            if (!a.IsInline)
                            {
                                var attachment = new System.Net.Mail.Attachment(new System.IO.MemoryStream(a.Content), a.Name);
                                mailMessage.Attachments.Add(attachment);
                            }
                        }
                    }
                    mailMessage.Body = mailInfo.Body;
                }


                if (!mailInfo.ToRecipients.IsEmpty())
                {
                    // MailAddressCollection.Add(string) parses the text, so a malformed address
                    // throws here, and a comma-separated entry adds several recipients.
                    mailInfo.ToRecipients.ForEach(to => mailMessage.To.Add(to));
                }

                if (!mailInfo.CcRecipients.IsEmpty())
                {
                    mailInfo.CcRecipients.ForEach(cc => mailMessage.CC.Add(cc));
                }

                if (!mailInfo.BccRecipients.IsEmpty())
                {
                    mailInfo.BccRecipients.ForEach(bcc => mailMessage.Bcc.Add(bcc));
                }

                return mailMessage;
            }

            private SmtpClient CreateSmtpClient()
            {
                var client = new SmtpClient();
                client.Host = _instanceSettings.Server;
                client.Port = _instanceSettings.Port;
                client.EnableSsl = _instanceSettings.SSL;
                client.Credentials = new NetworkCredential(_instanceSettings.UserName, _instanceSettings.Password);
                return client;
            }
        }

        public class ExchangeClient : IMailSender
        {
            /// <summary>
            /// Runs once, before the type is first used, and replaces the AppDomain-wide
            /// ServicePointManager callback, so it governs every HTTPS connection in the process,
            /// not only Exchange calls.
            /// </summary>
            static ExchangeClient()
            {
                ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
            }

            private ExchangeClient(ExchangeSettings settings)
            {
                _instanceSettings = settings;
            }

            private static ExchangeSettings _commonSettings;
            private static bool _configured;

            public static bool Configured
            {
                get { return _configured; }
            }

            /// <summary>
            /// Requires a prior successful Configure; otherwise the shared settings are still null
            /// and this throws.
            /// </summary>
            public static ExchangeClient CreateNew()
            {
                if (_commonSettings.NotAssigned())
                {
                    throw new Exception("Mail client has not been configured");
                }
                return new ExchangeClient(_commonSettings);
            }

            public static ExchangeClient CreateNew(ExchangeSettings settings)
            {
                return new ExchangeClient(settings);
            }

            /// <summary>
            /// Like the SMTP version, this succeeds at most once per process and checks its
            /// arguments in the same order. The clone is cast to ExchangeSettings, so the cast
            /// fails unless the passed object actually is one.
            /// </summary>
            public static void Configure(MailSettings settings)
            {
                if (_configured)
                {
                    throw new Exception("Mail client has already been configured");
                }

                if (!settings.Assigned())
                {
                    throw new ArgumentNullException("settings");
                }

                if (!settings.Server.Assigned())
                {
                    throw new Exception("Mail server address is required");
                }

                if (!settings.UserName.Assigned() || !settings.Password.Assigned())
                {
                    throw new Exception("Mail server credentials are required");
                }

                _commonSettings = (ExchangeSettings)settings.Clone();
                _configured = true;
            }

            /// <summary>
            /// Created on first use by GetExchangeClient and then reused for every later call on
            /// this instance.
            /// </summary>
            private ExchangeService _service;
            private ExchangeSettings _instanceSettings;

            private static object mutex = new object();

            /// <summary>
            /// Double-checked creation: the unlocked check avoids locking once the service exists,
            /// and the second check inside the lock stops two threads from both building one.
            /// </summary>
            private ExchangeService GetExchangeClient()
            {
                if (!_service.NotAssigned())
                    return _service;

                lock (mutex)
                {
                    if (!_service.NotAssigned())
                        return _service;

                    // Version is cast directly to the library's ExchangeVersion enum, so its
                    // numeric value must match one of that enum's members.
                    var client = new ExchangeService((ExchangeVersion)_instanceSettings.Version);
                    // Server is used as the full service URL here, not a host name, so it must be
                    // an absolute URI or the Uri constructor throws.
                    client.Url = new Uri(_instanceSettings.Server);
                    client.Credentials = new WebCredentials(_instanceSettings.UserName, _instanceSettings.Password);
                    _service = client;
                }
                return _service;
            }

            public void SendMail(MailInfo message)
            {
                var client = GetExchangeClient();
                var exMessage = MapToExchangeMessage(client, message);
                // SendAndSaveCopy also keeps the message in the sender's Sent Items; Send leaves
                // no copy behind.
                if (_instanceSettings.SaveCopyOfSentMails)
                {
                    exMessage.SendAndSaveCopy();
                }
                else
                {
                    exMessage.Send();
                }
            }

            /// <summary>
            /// Saving the appointment with an invitations mode also sends the meeting requests.
            /// Attendee lists that are null are skipped, not treated as errors.
            /// </summary>
            public void SendAppointment(AppointmentInfo appointment)
            {
                var serviceObj = new Appointment(GetExchangeClient());
                serviceObj.Subject = appointment.Subject;
                serviceObj.Body = new MessageBody();
                serviceObj.Body.BodyType = appointment.IsHtml ? BodyType.HTML : BodyType.Text;
                serviceObj.Body.Text = appointment.Body;
                serviceObj.Start = appointment.Start;
                serviceObj.End = appointment.End;
                serviceObj.Location = appointment.Location;

                if (appointment.RequiredAttendees.Assigned())
                    appointment.RequiredAttendees.ForEach(r => serviceObj.RequiredAttendees.Add(r));

                if (appointment.OptionalAttendees.Assigned())
                    appointment.OptionalAttendees.ForEach(o => serviceObj.OptionalAttendees.Add(o));

                if (appointment.SaveCopy)
                {
                    // This mode also keeps a copy of the invitations in the organizer's mailbox;
                    // SendOnlyToAll sends them without keeping one.
                    serviceObj.Save(Microsoft.Exchange.WebServices.Data.SendInvitationsMode.SendToAllAndSaveCopy);
                }
                else
                {
                    serviceObj.Save(Microsoft.Exchange.WebServices.Data.SendInvitationsMode.SendOnlyToAll);
                }
            }

            /// <summary>
            /// The first AssignTo address owns the task: the service impersonates it and saves the
            /// task in its mailbox, then copies it into each other address's Tasks folder. An empty
            /// AssignTo throws on [0] before the try block starts, so impersonation is never set in
            /// that case.
            /// </summary>
            public void SendTask(TaskInfo taskInfo) {
                
                var service = GetExchangeClient();
                service.ImpersonatedUserId =
                new ImpersonatedUserId(ConnectingIdType.SmtpAddress, taskInfo.AssignTo[0] ) ;
                try {
                Task exTask = new Task(service);

                exTask.Subject = taskInfo.Subject;
                exTask.Body = new MessageBody();
                exTask.Body.BodyType = taskInfo.IsHtml ? BodyType.HTML : BodyType.Text;
                exTask.Body.Text = taskInfo.Body;
                exTask.IsReminderSet = taskInfo.IsReminderSet;
                exTask.ReminderDueBy =taskInfo.RemindeDueBy;
                exTask.StartDate = taskInfo.StartDate;
                exTask.DueDate = taskInfo.DueDate;
                exTask.ReminderMinutesBeforeStart = taskInfo.RemindeMinutesBeforeStart;
                exTask.Save();

                // Example: with AssignTo ["a@x", "B@x", "A@x"], the task is saved for a@x, copied
                // to B@x, and "A@x" is skipped because it equals the first address when case is
                // ignored.
                foreach (String address in taskInfo.AssignTo)
                {
                    if (string.Equals(address, taskInfo.AssignTo[0], StringComparison.OrdinalIgnoreCase))
                        continue;
                    FolderId taskList = new FolderId(WellKnownFolderName.Tasks, new Mailbox(address));
                    exTask.Copy(taskList);
                }
                }
                finally
                {
                    // Clearing impersonation here, even after a failure, stops later calls on this
                    // instance from running as the task owner.
                    service.ImpersonatedUserId = null;
                }

                return;
            }

            /// <summary>
            /// Requires at least one recipient in any of To, Cc or Bcc. An empty body or subject is
            /// refused only when the instance settings disallow it.
            /// </summary>
            private void ValidateEmailMessage(MailInfo message)
            {
                if ((message.ToRecipients.IsEmpty() && message.CcRecipients.IsEmpty()) && message.BccRecipients.IsEmpty())
                {
                    throw new Exception("At least one recipient (to, cc or bcc) is required");
                }

                if (!_instanceSettings.AllowMessagesWithoutText && message.Body.NotAssigned())
                {
                    throw new Exception("Your mail settings do not allow mails with empy message");
                }

                if (!_instanceSettings.AllowMessagesWithoutSubject && message.Subject.NotAssigned())
                {
                    throw new Exception("Your mail settings do not allow mails with empy subhect");
                }
            }

            private EmailMessage MapToExchangeMessage(ExchangeService service, MailInfo message)
            {
                var emailMsg = new EmailMessage(service);
                emailMsg.Subject = message.Subject;
                // Exchange takes the body as a single typed MessageBody, so unlike the SMTP path
                // no alternate view is needed for HTML.
                emailMsg.Body = new MessageBody() { BodyType = message.IsHtml ? BodyType.HTML : BodyType.Text, Text = message.Body };
                emailMsg.From = new EmailAddress(message.From);

                if (!message.ToRecipients.IsEmpty())
                {
                    emailMsg.ToRecipients.AddRange(message.ToRecipients);
                }

                if (!message.CcRecipients.IsEmpty())
                {
                    emailMsg.CcRecipients.AddRange(message.CcRecipients);
                }

                if (!message.BccRecipients.IsEmpty())
                {
                    emailMsg.BccRecipients.AddRange(message.BccRecipients);
                }

                if (!message.Attachments.IsEmpty())
                {
                    foreach (var atch in message.Attachments)
                    {
                        // Every attachment, inline or not, is added as a file attachment; IsInline
                        // and ContentId decide whether it is embedded in the HTML body.
                        var fileAttachment = emailMsg.Attachments.AddFileAttachment(atch.Name, atch.Content);
                        fileAttachment.IsInline = atch.IsInline;
                        fileAttachment.ContentId = atch.InlineContentId;
                    }
                }

                return emailMsg;
            }

            /// <summary>
            /// Accepts a server certificate only when the SSL check reported no policy errors at
            /// all, such as a name mismatch or an untrusted chain.
            /// </summary>
            private static bool ValidateServerCertificate(object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
            {
                return errors == SslPolicyErrors.None;
            }
        }
        
    }
    
    
}
