using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Absent.Controllers;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // The annual absence book (076 AbsenceBookController.SendEMailAbsenceBook, 009 AbsenceBusiness): an employee's book
    // of an absence type is made from the company's leave-info mail template and sent to the employee's work e-mail
    // through the company's SMTP server (here a receiver of the test on loopback).
    [Collection("PostgreSQL")]
    public class AbsenceBookTests
    {
        // takes one mail over SMTP and keeps its text
        internal class MailReceiver
        {
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            public string Mail;

            public int Start()
            {
                _listener.Start();
                new Thread(() =>
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        writer.WriteLine("220 test");
                        var data = new StringBuilder();
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            if (line.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go on");
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.Append(line).Append('\n');
                                Mail = data.ToString();
                                writer.WriteLine("250 ok");
                            }
                            else if (line.StartsWith("QUIT"))
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            else
                            {
                                writer.WriteLine("250 ok");
                            }
                        }
                    }
                    _listener.Stop();
                }) { IsBackground = true }.Start();
                return ((IPEndPoint)_listener.LocalEndpoint).Port;
            }

            // the mail taken, waited for a while ("" when none came)
            public string Received()
            {
                for (int i = 0; i < 50 && Mail == null; i++)
                    Thread.Sleep(100);
                return Mail ?? "";
            }
        }

        [Fact]
        public void The_absence_book_of_an_employee_is_mailed_to_the_employee()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var receiver = new MailReceiver();
            int port = receiver.Start();
            int company = 900 + (int)(DateTime.Now.Ticks % 90);
            var type = AbsenceDefinitionTests.SaveAbsenceType("K" + AbsenceDefinitionTests.Stamp());
            EmployeeEntity employee;
            using (var persister = new NPersister())
            {
                // the book's entrance date is reckoned by the calculation of absence type 1 (the annual leave)
                if (!BaseDAO.GetByExpression<AbsenceDefMasterEntity>(m => m.AbsenceTypeId == 1, 0).Any())
                    persister.Save(new AbsenceDefMasterEntity { AbsenceTypeId = 1, ViewTypeId = 1, DefinitionType = DefinitionTypeEnum.All, CalculationType = "Dorlevel.HR.Calculation.Implementation.Absence.EntityEmploymentDateCalculation", CalculationDate = "Dorlevel.HR.Calculation.Implementation.Absence.CalculationByEntityEmploymentDate" });
                employee = new EmployeeEntity { EmployeeCode = "B" + AbsenceDefinitionTests.Stamp(), Name = "Zeynep", Surname = "Aksoy", RegistrationNumber = "S-17", InternalInsuranceState = '1', EntityId = company, Active = Dorlevel.HR.Entity.YesNoEnum.Yes, StructureEntranceDate = new DateTime(2019, 4, 1) };
                persister.Save(employee);
                persister.Save(new EmployeeCommunicationEntity { EmployeeId = employee.EmployeeId, WorkEmail = "zeynep.aksoy@example.com" });
                persister.Save(new CodeParamEntity { Company = company + "RCNIK", SmtpSName = "127.0.0.1", SmtpPort = port.ToString() });
                if (!BaseDAO.GetByExpression<MailTemplateEntity>(t => t.GeneralMailTemplateTypeId == (byte)MailTemplateTypeEnum.LeaveInfo && t.InternalModuleTypeId == (byte)ModuleTypeEnum.HrAdministration, 0).Any())
                    persister.Save(new MailTemplateEntity { GeneralMailTemplateTypeId = (byte)MailTemplateTypeEnum.LeaveInfo, InternalModuleTypeId = (byte)ModuleTypeEnum.HrAdministration, MailTemplateSubject = "İzin defteri", MailTemplateContent = "##SicilNo## ##Ad## ##Soyad## ##Table##" });
                if (BaseDAO.Get<SettingsEntity>("GeneralInfoSenderEmail") == null)
                    persister.Save(new SettingsEntity { Name = "GeneralInfoSenderEmail", Value = "ik@example.com" });
                persister.Commit();
            }
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = company;

            var result = Screens.Controller(new AbsenceBookController(), "/Absent/AbsenceBook/SendEMailAbsenceBook")
                .SendEMailAbsenceBook(2, employee.EmployeeId, type.Code, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));

            Assert.IsAssignableFrom<System.Collections.Generic.IList<Dorlevel.Framework.Web.Mvc.ControllerNotification>>(result.Data);
            string mail = receiver.Received();
            Assert.Contains("To: zeynep.aksoy@example.com", mail);
            string[] parts = mail.Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
            string text = parts[0].Contains("base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(parts[1].Replace("\n", ""))) : parts[1];
            Assert.Contains("S-17 Zeynep Aksoy", text);
        }

        [Fact]
        public void An_absence_book_that_fails_answers_no_success()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);

            // the book of an employee who is not there
            var result = Screens.Controller(new AbsenceBookController(), "/Absent/AbsenceBook/SendEMailAbsenceBook")
                .SendEMailAbsenceBook(2, int.MaxValue, "Y" + AbsenceDefinitionTests.Stamp(), new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));

            Assert.Equal(false, result.Data.GetType().GetProperty("success").GetValue(result.Data));
        }
    }
}
