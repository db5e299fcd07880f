using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Service;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.PerfAbsent;
using Dorlevel.Tests.Services;
using SsoServiceStandIn;
using Xunit;

namespace Dorlevel.Tests.AjmService
{
    // The HR AJM service as programs/HRAjmService/start.sh runs it: `mono HRAjmService.exe /console` (044 HRAjmService.Main ->
    // HrAjmConsoleMode.Execute) with the program's App.config and the setup step's registry values; here from a folder of links
    // to the program's bin whose config points at the test database, an SSO stand-in and ports of the test's own. The HR jobs
    // are added through NAjmServiceClient as 009 HRAjm adds them (once, now); each job's own messages are in the program's log.
    [Collection("PostgreSQL")]
    public class HrAjmConsoleStartTests : IClassFixture<HrAjmConsoleStartTests.Service>
    {
        public class Service : IDisposable
        {
            private readonly StringBuilder _log = new StringBuilder();
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "dorlevel-ajm-" + Guid.NewGuid().ToString("N"));
            private readonly Process _program;
            private readonly ServiceHost _sso;
            private readonly string _address;

            public bool Started { get { return _program != null; } }

            public Service()
            {
                if (!NPersisterTests.ConfigureTestDatabase())
                    return;
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (root != null && !Directory.Exists(Path.Combine(root, "programs", "HRAjmService")))
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                // the setup step's data, as start.sh runs it (the payroll users the jobs sign on as, the session procedure)
                var psql = Process.Start(new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -f \"" + Path.Combine(root, "web", "App_Data", "setup.sql") + "\"") { UseShellExecute = false });
                psql.WaitForExit();
                Assert.Equal(0, psql.ExitCode);
                string bin = Path.Combine(root, "programs", "HRAjmService", "bin", "Debug", "net48");
                Assert.True(File.Exists(Path.Combine(bin, "HRAjmService.exe")), "build programs/HRAjmService first");

                string program = Path.Combine(_folder, "program");
                Directory.CreateDirectory(program);
                Process.Start("cp", string.Format("-rs \"{0}/.\" \"{1}\"", bin, program)).WaitForExit();
                // the program itself copied (Mono reads the config beside the program's real path), its config the test's
                File.Delete(Path.Combine(program, "HRAjmService.exe"));
                File.Copy(Path.Combine(bin, "HRAjmService.exe"), Path.Combine(program, "HRAjmService.exe"));
                File.Delete(Path.Combine(program, "HRAjmService.exe.config"));
                var config = XDocument.Load(Path.Combine(bin, "HRAjmService.exe.config"));
                Func<string, XElement> setting = key => config.Root.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == key);
                _address = string.Format("//127.0.0.1:{0}/HRAJMService/", TestPorts.Next());
                string ssoAddress = string.Format("//127.0.0.1:{0}/DorlevelSsoService", TestPorts.Next());
                setting("ConnectionAddr").SetAttributeValue("value", _address);
                setting("SsoServiceAddr").SetAttributeValue("value", ssoAddress);
                config.Descendants("connectionStrings").Elements("add").Single().SetAttributeValue("connectionString",
                    Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") + ";Enlist=false");
                config.Save(Path.Combine(program, "HRAjmService.exe.config"));

                // the setup step's registry values (HKLM\Software\Dorlevel\9.0\INT), in a Mono registry folder of the test's own
                string key = Path.Combine(_folder, "registry", "LocalMachine", "software", "dorlevel", "9.0", "int");
                Directory.CreateDirectory(key);
                File.WriteAllText(Path.Combine(key, "values.xml"), "<values>\n<value name=\"VeriTabaniKullanicisi\"\ntype=\"string\">dorlevel</value>\n"
                    + "<value name=\"VeriTabaniSifresi\"\ntype=\"string\">dorlevel</value>\n</values>\n");

                _sso = new ServiceHost(new SsoService(new UserStore(), new AppSettingsStore(_folder)), new Uri("net.tcp:" + ssoAddress));
                _sso.AddServiceEndpoint(typeof(Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceImpl),
                    new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, "");
                AjmServiceTests.OnWcfThread(() => { _sso.Open(); return true; });

                var start = new ProcessStartInfo("mono", "HRAjmService.exe /console")
                {
                    WorkingDirectory = program,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8
                };
                start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(_folder, "registry");
                start.EnvironmentVariables["LANG"] = "C.UTF-8";
                _program = Process.Start(start);
                _program.OutputDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
                _program.ErrorDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
                _program.BeginOutputReadLine();
                _program.BeginErrorReadLine();
                Assert.True(WaitFor(0, new Regex("Host opened, waiting for connections")), "the service did not open its host:\n" + _log);
            }

            private bool WaitFor(int from, Regex line)
            {
                for (int i = 0; i < 600; i++)
                {
                    lock (_log)
                        if (line.IsMatch(_log.ToString(from, _log.Length - from)))
                            return true;
                    if (_program.HasExited)
                        return false;
                    Thread.Sleep(200);
                }
                return false;
            }

            // adds the job as a task that runs once, now, and answers the service's log from the task's start to its end
            public string Run(string typeName, Dictionary<string, object> parameters)
            {
                int from;
                lock (_log)
                    from = _log.Length;
                var taskInfo = new NAjmTaskInfo { AsmQualifiedTypeName = typeName, UserID = 1, ExecutionParams = parameters };
                var settings = NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Once(DateTime.Now.AddSeconds(1)), true,
                    NAjmTaskSettingsBase.MisFireInstruction.DoNow, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                NAjmServiceClient.SetServiceEndpointAddress("net.tcp:" + _address);
                var result = (NTaskServiceCallResult)AjmServiceTests.OnWcfThread(() =>
                {
                    var client = new NAjmServiceClient();
                    try { return client.AddAjmTask(taskInfo, settings); }
                    finally { client.Disconnect(); }
                });
                Assert.True(result.CallStatus == NServiceCallStatus.Success, result.CallStatusText);

                Assert.True(WaitFor(from, new Regex(string.Format(@"Job#\d+ for Task#{0} execution completed", result.TaskId))), "the job did not run:\n" + _log);
                lock (_log)
                {
                    string log = _log.ToString(from, _log.Length - from);
                    return log.Substring(Regex.Match(log, string.Format(@"Task#{0} :: .* Preparing arguments & executing", result.TaskId)).Index);
                }
            }

            public void Dispose()
            {
                if (_program != null)
                {
                    // Enter ends the host, Enter again the program
                    _program.StandardInput.WriteLine();
                    _program.StandardInput.WriteLine();
                    if (!_program.WaitForExit(30000))
                        _program.Kill();
                    AjmServiceTests.OnWcfThread(() => { _sso.Close(); return true; });
                }
                if (Directory.Exists(_folder))
                    Directory.Delete(_folder, true);
            }
        }

        private readonly Service _service;

        public HrAjmConsoleStartTests(Service service)
        {
            _service = service;
        }

        // HrBaseAJMExecuter signs the task's user on before the job's own steps: the session provider of the program's
        // <dorlevel.app> holds the logon details, and the payroll bridge (which reads the HR licence from the SSO service: none is
        // held) writes the payroll session of the task's user; then the job calculates the earned leaves.
        [Fact]
        public void The_earned_leave_job_signs_its_user_on_and_runs_its_steps()
        {
            if (!_service.Started)
                return;

            string log = _service.Run("Dorlevel.HR.Business.Absentee.CalculateEarnedLeavesAjmExecuter, Dorlevel", new Dictionary<string, object>
            {
                { "_AjmEntityId", 1 }, { "_AjmSsoUserId", 1 }, { "_AjmSsoUsername", "admin" }, { "isDailyTaskForEarnedLeaves", true }
            });

            Assert.DoesNotContain("Oturum açma başarısız", log);
            Assert.Contains("CalculateEarnedLeavesAjmExecuter has been started", log);
            Assert.Contains("AddEarnedLeavesNext completed", log);
        }

        // The e-prescription job asks SGK's helper service for the active medicines (appSetting SaglikTesisiYardimciIslemleri)
        // with the doctor and institution of the HR settings; no SGK server is reached from here, and the job logs the failed call.
        [Fact]
        public void The_e_prescription_job_reaches_its_call_to_the_configured_service()
        {
            if (!_service.Started)
                return;
            using (var persister = new NPersister())
            {
                persister.Merge(new SettingsEntity { Name = "DoctorMernisNo", Value = "99999999990" });
                persister.Merge(new SettingsEntity { Name = "InstitutionCode", Value = "11069903" });
                persister.Commit();
            }

            string log = _service.Run("Dorlevel.HR.AJM.EPrescriptionMedicineUpdate, Dorlevel", new Dictionary<string, object>());

            Assert.Contains("Unexpected error in Executer", log);
            Assert.Contains("SaglikTesisiYardimciIslemleriClient.aktifIlacListesiSorgula", log);
        }

        // The absence usage chain has a step by organisation item whose item was never chosen: the leave's approval fails
        // as it starts, after its instance was written; the job takes back what it wrote for the leave, no instance is kept
        // and the leave stays waiting. Without a chain, the job marks the leave used.
        [Fact]
        public void The_absence_used_job_marks_a_leave_used_and_keeps_nothing_of_a_leaves_approval_that_fails_to_start()
        {
            if (!_service.Started)
                return;
            int processTypeId = (int)ApprovalProcessTypeEnum.AbsenceUsage;
            var absence = new AbsenteeEntity { AbsenteeBeginDate = DateTime.Today.AddDays(-5), BackToWorkDate = DateTime.Today.AddDays(-2), AbsenteeTypeId = 1, RequestedDays = 3, RequestSupervisorConfirmation = ConfirmationEnum.Accepted, RealisationState = AbsenteeStateEnum.Waiting, RealisationSupervisorConfirmation = ConfirmationEnum.Waiting };
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "U" + new Random().Next(1000000), Name = "Ece", Surname = "Tan", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = DateTime.Today.AddYears(-1) });
                persister.Merge(new ProcessTypeEntity { Id = processTypeId, Code = "ABS_USG", Name = "Absence usage", AprrovalScopeType = DefinitionTypeEnum.All });
                foreach (var old in persister.QueryOver<ProcessTypeApprovalEntity>().Where(a => a.ProcessTypeId == processTypeId).List())
                    persister.Delete(old);
                var chain = new ApprovalDefMasterEntity { Code = "ABS" + employee.EmployeeId, Name = "Absence usage approval" };
                persister.Save(chain);
                persister.Save(new ApprovalDefStepsEntity { AppDefMasterId = chain.Id, OrderNo = 1, RoleId = (short)ApprovalRoleEnum.OrgItem, ApprovalTypeId = (short)ApprovalTypeEnum.All });
                persister.Save(new ProcessTypeApprovalEntity { ProcessTypeId = processTypeId, AppDefMasterId = chain.Id, AppScopeValue = DefinitionTypeEnum.All.ToString(), StartDate = DateTime.Today.AddDays(-10), EndDate = DateTime.Today.AddDays(10) });
                absence.EmployeeId = employee.EmployeeId;
                persister.Save(absence);
                persister.Commit();
            }

            string log = _service.Run("Dorlevel.HR.AJM.MakeAbsenceUsed, Dorlevel", new Dictionary<string, object> { { "_AjmEntityId", 1 }, { "_AjmSsoUserId", 1 }, { "_AjmSsoUsername", "admin" } });

            Assert.Contains("Unexpected error in process", log);
            int absenceId = absence.AbsenteeId;
            Assert.Empty(BaseDAO.GetByExpression<ApprovalInsMasterEntity>(m => m.ProcessTypeId == processTypeId && m.ProcessObjectId == absenceId, 0));
            Assert.Equal(AbsenteeStateEnum.Waiting, BaseDAO.Get<AbsenteeEntity>(absenceId).RealisationState);

            // with no approval chain for the usage, the job marks the leave used as requested
            using (var persister = new NPersister())
            {
                foreach (var old in persister.QueryOver<ProcessTypeApprovalEntity>().Where(a => a.ProcessTypeId == processTypeId).List())
                    persister.Delete(old);
                persister.Commit();
            }
            _service.Run("Dorlevel.HR.AJM.MakeAbsenceUsed, Dorlevel", new Dictionary<string, object> { { "_AjmEntityId", 1 }, { "_AjmSsoUserId", 1 }, { "_AjmSsoUsername", "admin" } });
            Assert.Equal(AbsenteeStateEnum.Used, BaseDAO.Get<AbsenteeEntity>(absenceId).RealisationState);
        }

        // A new company whose SMTP settings name a receiver of the test, the sender address and the job's mail template (the
        // first of its module and type, as the jobs read it), and its active employees with these work e-mails (null: a
        // communication row without one), saved in this order.
        private static int Company(int port, ModuleTypeEnum module, GeneralMailTemplateTypeEnum type, params string[] workEmails)
        {
            int company = 810000 + new Random().Next(90000);
            using (var persister = new NPersister())
            {
                persister.Save(new CodeParamEntity { Company = company + "RCNIK", SmtpSName = "127.0.0.1", SmtpPort = port.ToString() });
                if (!BaseDAO.GetByExpression<MailTemplateForAjmEntity>(t => t.InternalModuleTypeId == (byte)module && t.GeneralMailTemplateTypeId == (byte)type, 0).Any())
                    persister.Save(new MailTemplateForAjmEntity { InternalModuleTypeId = (byte)module, GeneralMailTemplateTypeId = (byte)type, MailTemplateSubject = "Bildirim", MailTemplateContent = "##CalisanAdi## ##CalisanSoyadi##" });
                if (BaseDAO.Get<SettingsEntity>("GeneralInfoSenderEmail") == null)
                    persister.Save(new SettingsEntity { Name = "GeneralInfoSenderEmail", Value = "ik@example.com" });
                foreach (string workEmail in workEmails)
                {
                    var employee = new EmployeeEntity { EmployeeCode = "N" + new Random().Next(1000000), Name = "Deniz", Surname = "Kaya", InternalInsuranceState = '1', EntityId = company, Active = Dorlevel.HR.Entity.YesNoEnum.Yes };
                    persister.Save(employee);
                    persister.Save(new EmployeeCommunicationEntity { EmployeeId = employee.EmployeeId, WorkEmail = workEmail });
                }
                persister.Commit();
            }
            return company;
        }

        private static Dictionary<string, object> TaskParams(int company)
        {
            return new Dictionary<string, object> { { "_AjmEntityId", company }, { "_AjmSsoUserId", 1 }, { "_AjmSsoUsername", "admin" }, { "CompanyId", company } };
        }

        // A document of no group, added on the company documents screen with MailAfterDocument (001 HRDocumentController),
        // is announced to all the company's employees.
        [Fact]
        public void The_document_job_mails_a_document_of_no_group_to_the_companys_employees()
        {
            if (!_service.Started)
                return;
            var receiver = new AbsenceBookTests.MailReceiver();
            int company = Company(receiver.Start(), ModuleTypeEnum.IsSaglikPaketi, GeneralMailTemplateTypeEnum.DokumanGrupBildirimi, "deniz.kaya@example.com");
            var document = new DocumentEntity { FileName = "yonetmelik.txt", FileType = "txt", Description = "Yönetmelik", Content = new byte[] { 65 }, ContentLength = 1, TableTypeId = 1, InsertDate = DateTime.Now };
            using (var persister = new NPersister())
            {
                persister.Save(document);
                persister.Commit();
            }
            var parameters = TaskParams(company);
            parameters["DocumentId"] = document.Id;

            _service.Run("Dorlevel.HR.AJM.DocumentNotification, Dorlevel", parameters);

            Assert.Contains("To: deniz.kaya@example.com", receiver.Received());
        }

        // An announcement for the whole company (no organisation item): an employee without a work e-mail is passed over and
        // the employees after him get the mail.
        [Fact]
        public void The_announcement_job_mails_the_employees_after_one_without_a_work_email()
        {
            if (!_service.Started)
                return;
            var receiver = new AbsenceBookTests.MailReceiver();
            int company = Company(receiver.Start(), ModuleTypeEnum.Announcement, GeneralMailTemplateTypeEnum.Insert, null, "ece.tan@example.com");
            var announcement = new AnnouncementEntity { Description = "Servis saatleri", AnnouncementText = "Servisler 08:00'de kalkar.", BeginDate = DateTime.Today, EndDate = DateTime.Today.AddDays(7), PortalType = PortalTypeEnum.B2E, EntityId = company };
            using (var persister = new NPersister())
            {
                persister.Save(announcement);
                persister.Commit();
            }
            var parameters = TaskParams(company);
            parameters["AnnouncementId"] = announcement.AnnouncementId;

            _service.Run("Dorlevel.HR.AJM.AnnouncementNotification, Dorlevel", parameters);

            Assert.Contains("To: ece.tan@example.com", receiver.Received());
        }
    }
}
