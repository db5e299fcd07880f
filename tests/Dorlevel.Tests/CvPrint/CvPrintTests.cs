using System;
using System.Text;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Recruit.Controllers;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Reporting.Employee;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Tests.HRMainScreens;
using Dorlevel.Tests.Isg;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.CvPrint
{
    // The employee's CV print (040 EmployeeCvReport with its sub-reports) and the leave request form (040 EmployeeAbsenteeReport), as
    // 034's print actions run them through the reporting engine's RDL executer: their RDLs (040 RDLResources) over the report views of
    // web/App_Data/setup.sql, on the test PostgreSQL, into a PDF that shows the employee's rows.
    [Collection("PostgreSQL")]
    public class CvPrintTests
    {
        private static string Stamp => (DateTime.Now.Ticks % 10000000).ToString();

        private static string Pdf(Type reportType, ReportInputData input)
        {
            // the report views of the setup step (web/App_Data/setup.sql) over the tables the mappings made
            SetupStep.Run();

            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            input.File.OutputContentType = ReportContentTypeEnum.PDF;
            using (var executer = new FyiReportExecuter())
            {
                return Encoding.GetEncoding("ISO-8859-1").GetString(executer.Execute(reportType.AssemblyQualifiedName, input));
            }
        }

        [Fact]
        public void The_employees_cv_prints_his_training_and_each_experience()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string surname = "Cvli" + Stamp;
            var employee = new EmployeeEntity { EmployeeCode = "CV" + Stamp, Name = "Sena", Surname = surname, InternalInsuranceState = '1' };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                var training = new EducationDefinitionEntity { Code = "E" + Stamp, Name = "Excel Egitimi" };
                persister.Save(training);
                persister.Save(new EmployeeEducationEntity { EmployeeCode = employee.EmployeeId, EducationCode = training.Code, EducationDate = new DateTime(2024, 3, 1) });
                persister.Save(new EmployeeExperienceEntity { EmployeeID = employee.EmployeeId, CompanyName = "Anadolu Lojistik", Position = "Planlamaci" });
                persister.Save(new EmployeeExperienceEntity { EmployeeID = employee.EmployeeId, CompanyName = "Marmara Gida", Position = "Muhasebeci" });
                persister.Commit();
            }

            string pdf = Pdf(typeof(EmployeeCvReport), new EmployeeRID { EmployeeID = employee.EmployeeId });

            Assert.StartsWith("%PDF", pdf);
            Assert.Contains(surname, pdf);
            Assert.Contains("Excel Egitimi", pdf);
            Assert.Contains("Anadolu Lojistik", pdf);
            Assert.Contains("Marmara Gida", pdf);
        }

        [Fact]
        public void A_leave_request_prints_its_employee_type_and_reason()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string surname = "Izinli" + Stamp;
            var employee = new EmployeeEntity { EmployeeCode = "IZ" + Stamp, Name = "Kaan", Surname = surname, InternalInsuranceState = '1' };
            var leave = new AbsenteeEntity();
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                var type = new AbsenceTypeEntity { Code = "Y" + Stamp, Name = "Yillik Izin" };
                persister.Save(type);
                leave = new AbsenteeEntity { EmployeeId = employee.EmployeeId, AbsenteeTypeId = type.AbsenceTypeId, RequestDate = DateTime.Today, AbsenteeBeginDate = DateTime.Today.AddDays(7),
                    BackToWorkDate = DateTime.Today.AddDays(9), RequestedDays = 2, AbsenteeReason = "Tatil", InternalRequestSupervisorConfirmation = 'B', InternalRealisationState = 'B',
                    InternalRealisationSupervisorConfirmation = 'B' };
                persister.Save(leave);
                persister.Commit();
            }

            string pdf = Pdf(typeof(EmployeeAbsenteeReport), new EmployeeAbsenteeRID { employeeAbsenteeId = leave.AbsenteeId });

            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("Kaan " + surname, pdf);
            Assert.Contains("Yillik Izin", pdf);
            Assert.Contains("Tatil", pdf);
        }

        [Fact]
        public void A_recruiting_cvs_education_prints_list_its_trainings()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            Assert.Equal("printed printed", ScreenRequest.Run((CvEducationRequest site) => site.EducationPrints()));
        }
    }

    // 082 CareerController's two education prints of a CV (ShowCvReport's links), in the site's domain of the HRMain screen tests
    public class CvEducationRequest : ScreenRequest
    {
        public string EducationPrints()
        {
            SignOn();
            IsgRequest.SiteReportManager();
            var cv = new CvEntity { CvName = "Deniz", CvSurname = "Egitimli", Gender = GenderEnum.Female, LanguageCode = 'T', Active = Dorlevel.HR.Entity.YesNoEnum.Yes,
                DeletedCv = Dorlevel.HR.Entity.YesNoEnum.No, InsertDate = DateTime.Now };
            using (var persister = new NPersister())
            {
                persister.Save(cv);
                persister.Save(new CvEducationEntity { CvId = cv.CvId, EducationName = "Excel Egitimi", EducationLocation = "Ankara" });
                persister.Save(new CvEducationEntity { CvId = cv.CvId, EducationName = "Proje Yonetimi", EducationLocation = "Izmir" });
                persister.Commit();
            }
            SetupStep.Run();
            string values = "cvId=" + cv.CvId + "&contentType=PDF";
            return BothTrainings(Execute(new CareerController(), "PrintReportCvEducation", "GET", values)) + " "
                + BothTrainings(Execute(new CareerController(), "PrintReportCvEgitim", "GET", values));
        }

        private static string BothTrainings(System.Web.Mvc.ActionResult result)
        {
            string first = IsgRequest.Printed(result, "Excel Egitimi");
            return first == "printed" ? IsgRequest.Printed(result, "Proje Yonetimi") : first;
        }
    }
}
