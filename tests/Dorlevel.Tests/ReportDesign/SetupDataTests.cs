using System;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Reporting;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.ReportDesign
{
    // The reporting data of the setup step (web/App_Data/setup.sql) on the test PostgreSQL: the report sources that a query of a
    // report design may read, and the employee detail report's standard design 232 with its default print.
    [Collection("PostgreSQL")]
    public class SetupDataTests
    {
        private static void RunSetupStep()
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            SetupStep.Run();
        }

        // a design's query may read a report source (054 Design/ParseSql, 016 DefaultDataSource.ParseCustomSql) and no other table
        [Fact]
        public void A_query_reads_a_report_source_and_no_other_table()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            RunSetupStep();

            var manager = new HRReportManager();
            var parsed = manager.ParseCustomSql("select isyeri, kisisay from RP_OZLUK_KISISAY");
            Assert.True(parsed.IsValid);
            Assert.Equal(new[] { "isyeri", "kisisay" }, parsed.Columns.Select(c => c.Name).ToArray());
            Assert.False(manager.ParseCustomSql("select adi from OZLUK_OZET").IsValid);
        }

        // the query is read back as written with SQL Server's bracketed names and a conversion (066 NSelectStatement)
        [Fact]
        public void A_query_with_bracketed_names_and_a_conversion_reads_its_columns()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            RunSetupStep();

            var parsed = new HRReportManager().ParseCustomSql("select [isyeri], cast(kisisay as varchar(10)) kisi from [RP_OZLUK_KISISAY]");
            Assert.True(parsed.IsValid);
            Assert.Equal(new[] { "isyeri", "kisi" }, parsed.Columns.Select(c => c.Name).ToArray());
        }

        // 054 Design/Save keeps a design over a report source that the designer picked (a plain report source), and reads it back
        [Fact]
        public void A_design_over_a_report_source_is_saved_and_read_back()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            RunSetupStep();
            // the design takes the site's entity (HRWebConfiguration), whose settings need the application's virtual path that the host sets
            if (System.Web.HttpRuntime.AppDomainAppVirtualPath == null)
                AppDomain.CurrentDomain.SetData(".appVPath", "/");

            var manager = new HRReportManager();
            var saved = manager.SaveReportDesign(new ReportDesignInput
            {
                Name = "Tasarım " + (DateTime.Now.Ticks % 10000000),
                ReportMetadata = new ReportMetadata
                {
                    QueryType = Dorlevel.Reporting.Engine.Entity.Common.QueryType.View,
                    View = new ReportSource { Name = "RP_OZLUK_KISISAY" },
                    SelectedColumns = new[] { new ReportColumn { Name = "isyeri", UserDefinedName = "ISYERI" } }
                }
            });
            Assert.True(saved.IsValid);

            Assert.Equal("RP_OZLUK_KISISAY", manager.GetReportDesign(saved.Id).ReportMetadata.View.Name);
        }

        // 034 EmployeeReport/EmployeeDetailReport prints the default print of design 232 with the period and workplace given to its
        // filters: the workplace's employees in the period, counted from the person history
        [Fact]
        public void The_employee_detail_report_counts_the_workplace_s_employees_of_the_period()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string workplace = "W" + (DateTime.Now.Ticks % 100000);
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "R-" + workplace, Name = "Selin", Surname = "Sayar", InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
                persister.Save(employee);
                persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = new DateTime(2025, 3, 1), CompanyCode = workplace });
                persister.Commit();
            }
            RunSetupStep();

            var input = new EmployeeNumberOfReportRID(new HRReportManager().GetDefaultHRReportInput(232));
            input.Filters.Single(f => f.ColumnId == "RAPBASTAR").Value1Code = "2025-06-01";
            input.Filters.Single(f => f.ColumnId == "RAPBITTAR").Value1Code = "2025-06-30";
            input.Filters.Single(f => f.ColumnId == "ISYERI").Value1Code = workplace;
            input.File.OutputContentType = ReportContentTypeEnum.PDF;
            input.MapToRID();

            byte[] pdf;
            using (var executer = new FyiReportExecuter())
            {
                pdf = executer.Execute(typeof(EmployeeNumberOfReport).AssemblyQualifiedName, input);
            }

            string text = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            Assert.StartsWith("%PDF", text);
            Assert.Matches("\\(" + workplace + " \\|[^)]*\\| 1\\) Tj", text);
        }

        // the same print with the sum at the report's end, for a workplace with no employees in the period: the report prints, its sum 0
        [Fact]
        public void The_employee_detail_report_with_its_sum_prints_for_a_workplace_without_employees()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            RunSetupStep();

            var input = new EmployeeNumberOfReportRID(new HRReportManager().GetDefaultHRReportInput(232));
            input.Filters.Single(f => f.ColumnId == "RAPBASTAR").Value1Code = "2025-06-01";
            input.Filters.Single(f => f.ColumnId == "RAPBITTAR").Value1Code = "2025-06-30";
            input.Filters.Single(f => f.ColumnId == "ISYERI").Value1Code = "E" + (DateTime.Now.Ticks % 100000);
            input.Parameters.ShowSumAtReportEnd = true;
            input.File.OutputContentType = ReportContentTypeEnum.PDF;
            input.MapToRID();

            byte[] pdf;
            using (var executer = new FyiReportExecuter())
            {
                pdf = executer.Execute(typeof(EmployeeNumberOfReport).AssemblyQualifiedName, input);
            }

            Assert.StartsWith("%PDF", Encoding.GetEncoding("ISO-8859-1").GetString(pdf));
        }
    }
}
