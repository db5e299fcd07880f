using System;
using System.Data;
using System.IO;
using System.Text;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Xunit;

namespace Dorlevel.Tests.Reporting
{
    // The reporting engine turns a standard report (its fields and its data table) into RDL; a field marked hidden stays
    // out of the report's table. (Rendering a standard report to a PDF with its rows: HRData/SafetyAndHealthReportTests.)
    public class ReportRenderTests
    {
        public class EmployeeListReport : RCStandardReport
        {
            public EmployeeListReport(ReportInputData reportInputData, int reportId)
                : base(reportInputData, reportId)
            {
            }

            protected override void DoFillRCFieldsList(RCReportFields rFields)
            {
                int i = 0;
                rFields.AddRCReportTextField("ADI", i++, "Adi");
                rFields.AddRCReportTextField("SOYADI", i++, "Soyadi");
                rFields.AddRCReportTextField("BOLUM_ISIM", i++, true, "Bolum");
            }

            protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
            {
                var table = new DataTable();
                table.Columns.Add("ADI");
                table.Columns.Add("SOYADI");
                table.Columns.Add("BOLUM_ISIM");
                table.Rows.Add("Ayse", "Yilmaz", "Muhasebe");
                table.Rows.Add("Mehmet", "Demir", "Satis");
                return table;
            }
        }

        [Fact]
        public void TheReportTableHoldsOnlyTheVisibleFields()
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);

            string rdl;
            using (var report = new EmployeeListReport(new ReportInputData(), 0))
            {
                rdl = Encoding.UTF8.GetString(report.GetRDL());
            }

            Assert.Contains(">Adi<", rdl);
            Assert.Contains(">Soyadi<", rdl);
            Assert.Contains("=Fields!SOYADI.Value", rdl);
            Assert.DoesNotContain(">Bolum<", rdl);
            Assert.DoesNotContain("=Fields!BOLUM_ISIM.Value", rdl);
        }
    }
}
