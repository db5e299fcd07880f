using System;
using System.IO;
using System.Text;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.HR.Reporting.SafetyAndHealth;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The safety and health department prints the employee based report (040 EmployeeBasedReport): its data comes
    // from the employees on the test PostgreSQL (SafetyAndHealthReportsDAO.GetData) and the reporting engine renders
    // it into a PDF holding their names.
    [Collection("PostgreSQL")]
    public class SafetyAndHealthReportTests
    {
        [Fact]
        public void The_employee_based_report_is_printed_with_the_employees_from_the_database()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string surname = "Aksoy" + (DateTime.Now.Ticks % 100000);
            using (var persister = new NPersister())
            {
                persister.Save(new EmployeeEntity { EmployeeCode = "S" + (DateTime.Now.Ticks % 10000000), Name = "Kemal", Surname = surname, InternalInsuranceState = '1' });
                persister.Commit();
            }

            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            var input = new EmployeeBasedRID();
            input.File.OutputContentType = ReportContentTypeEnum.PDF;

            byte[] pdf;
            using (var executer = new FyiReportExecuter())
            {
                pdf = executer.Execute(typeof(EmployeeBasedReport).AssemblyQualifiedName, input);
            }

            string text = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            Assert.StartsWith("%PDF", text);
            Assert.Contains(surname, text);
        }
    }
}
