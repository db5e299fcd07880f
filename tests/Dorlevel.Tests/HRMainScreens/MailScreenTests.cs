using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // A mail template of employees is written on 032's mail template screen; the templated mail to an employee (SendMail) goes
    // through the company's SMTP settings (the settings screen's) to the SMTP server they name: a small receiver on this machine here.
    [Collection("PostgreSQL")]
    public class MailScreenTests
    {
        [Fact]
        public void The_templated_mail_reaches_the_SMTP_server_of_the_company_settings()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var received = Task.Run(() => Receive(listener));
            try
            {
                string subject = "Bilgi " + Guid.NewGuid().ToString("N").Substring(0, 6);
                ScreenRequest.Run((MailRequest site) => site.WriteTemplateAndSend(subject, port));
                // a mail without a recipient is given back with the screen's own message
                Assert.Equal("Alıcı e-posta adresi girilmelidir.", ScreenRequest.Run((MailRequest site) => site.SendWithoutRecipient(subject)));
                Assert.True(received.Wait(TimeSpan.FromSeconds(60)), "no mail reached the SMTP server");
                Assert.Contains("RCPT TO:<ayse@dorlevel.test>", received.Result);
                Assert.Contains("Subject: " + subject, received.Result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void A_mail_without_a_template_or_a_recipient_is_given_back_with_the_screens_message()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("Alıcı e-posta adresi girilmelidir.", ScreenRequest.Run((MailRequest site) => site.SendWithoutTemplate()));
        }

        // one SMTP session: the commands and the message as received
        private static string Receive(TcpListener listener)
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                var session = new StringBuilder();
                writer.WriteLine("220 test SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    session.AppendLine(line);
                    if (line.StartsWith("EHLO") || line.StartsWith("HELO"))
                        writer.WriteLine("250 test");
                    else if (line == "DATA")
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            session.AppendLine(line);
                        writer.WriteLine("250 queued");
                    }
                    else if (line == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
                return session.ToString();
            }
        }
    }

    public class MailRequest : ScreenRequest
    {
        public string SendWithoutRecipient(string subject)
        {
            SignOn();
            int template = BaseDAO.GetByExpression<MailTemplateEntity>(t => t.MailTemplateSubject == subject).Single().MailTemplateId;
            return Errors(Execute(new SendMailController(), "SendMail", "POST", "Id=1&MailTemplateTypeId=" + template + "&FromMail=ik@dorlevel.test&ToMail=&MailTemplateSubject=" + subject));
        }

        public string SendWithoutTemplate()
        {
            SignOn();
            return Errors(Execute(new SendMailController(), "SendMail", "POST", "Id=1&MailTemplateTypeId=0&FromMail=ik@dorlevel.test&ToMail=&MailTemplateSubject=Bilgi"));
        }

        public void WriteTemplateAndSend(string subject, int port)
        {
            SignOn();
            // company 2's settings (company 1's are the settings screen's own test)
            Dorlevel.HR.Lib.LogonDetail.Current.CompanyId = 2;
            Execute(new SettingsController(), "EditSmtpSettings", "POST", "Company=2RCNIK&SmtpSName=127.0.0.1&SmtpPort=" + port + "&save=" + (BaseDAO.Get<Dorlevel.HR.Entity.Common.CodeParamEntity>("2RCNIK") == null ? "Save" : "Update"));
            Execute(new MailTemplateController(), "AddEditMailTemplate", "POST", "MailTemplateId=0&ModuleTypeId=1&EmployeeMailTemplateTypeId=1&MailTemplateDescription=Bilgi"
                + "&MailTemplateSubject=" + subject + "&MailTemplateContent=" + Uri.EscapeDataString("&lt;p&gt;##CalisanAdi##&lt;/p&gt;"));
            int template = BaseDAO.GetByExpression<MailTemplateEntity>(t => t.MailTemplateSubject == subject).Single().MailTemplateId;
            Execute(new SendMailController(), "SendMail", "POST", "Id=1&MailTemplateTypeId=" + template + "&FromMail=ik@dorlevel.test&ToMail=ayse@dorlevel.test"
                + "&MailTemplateSubject=" + subject + "&MailTemplateContent=" + Uri.EscapeDataString("&lt;p&gt;Sayın Ayşe&lt;/p&gt;"));
        }
    }
}
