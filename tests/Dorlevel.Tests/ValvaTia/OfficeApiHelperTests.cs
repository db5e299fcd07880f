using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.Models.NavTemplates;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // Publishing a workbook to the web starts by reading the report objects of its stored copy (WizardReportHelper.GetReportContainer).
    [Collection("GDI+")]
    public class OfficeApiHelperTests
    {
        [Fact]
        public void AWorkbooksTableAndTheChartOverItAreReadAsPublishableTemplates()
        {
            byte[] fileData;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Satis");
                sheet.Cells["A1"].Value = "Bolge";
                sheet.Cells["B1"].Value = "Tutar";
                string[] regions = { "Ege", "Marmara", "Akdeniz" };
                for (int i = 0; i < regions.Length; i++)
                {
                    sheet.Cells[i + 2, 1].Value = regions[i];
                    sheet.Cells[i + 2, 2].Value = 100.5 * (i + 1);
                }
                sheet.Tables.Add(sheet.Cells["A1:B4"], "tblSatis");
                var chart = sheet.Drawings.AddChart("grfSatis", eChartType.ColumnClustered);
                chart.Series.Add("Satis!$B$2:$B$4", "Satis!$A$2:$A$4");
                chart.Title.Text = "Bolge Satislari";
                package.Workbook.Properties.SetCustomPropertyValue("ID", 42);
                fileData = package.GetAsByteArray();
            }

            using (var api = new OfficeApiHelper(fileData))
            {
                var container = api.GetTemplates();

                Assert.Equal(42, container.WorkbookId);
                var table = Assert.IsType<NavTable>(container.Objects.Single(o => o.ObjectType == NavObjectType.Table));
                Assert.Equal("tblSatis", table.ReportName);
                Assert.Equal(new[] { "Bolge", "Tutar" }, table.Columns.Select(c => c.FieldName));
                Assert.Equal(new[] { "System.String", "System.Double" }, table.Columns.Select(c => c.FieldType));

                var navChart = Assert.IsType<NavChart>(container.Objects.Single(o => o.ObjectType == NavObjectType.Chart));
                Assert.Same(table, navChart.Source);
                Assert.Equal("Bolge Satislari", navChart.Title);
                Assert.Equal(ChartType.Column, navChart.Type);
                Assert.Equal(WebSupportType.Supported, navChart.WebSupportType);
                var series = Assert.Single(navChart.Series);
                Assert.Equal("Tutar", series.ValueField);
                Assert.Equal("Bolge", series.ArgumentField);
            }
        }

        [Fact]
        public void TheFieldTypesOfATableBelowATitleAreReadFromItsFirstDataRow()
        {
            byte[] fileData;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Satis");
                sheet.Cells["A1"].Value = "Bolge Satislari";
                sheet.Cells["A3"].Value = "Bolge";
                sheet.Cells["B3"].Value = "Tutar";
                sheet.Cells["A4"].Value = "Ege";
                sheet.Cells["B4"].Value = 100.5;
                sheet.Tables.Add(sheet.Cells["A3:B4"], "tblSatis");
                fileData = package.GetAsByteArray();
            }

            using (var api = new OfficeApiHelper(fileData))
            {
                var table = Assert.IsType<NavTable>(api.GetTemplates().Objects.Single(o => o.ObjectType == NavObjectType.Table));
                Assert.Equal(new[] { "System.String", "System.Double" }, table.Columns.Select(c => c.FieldType));
            }
        }

        [Fact]
        public void AChartOverCellsOutsideAnyTableCannotBePublished()
        {
            byte[] fileData;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Veri");
                sheet.Cells["A1"].Value = "Ay";
                sheet.Cells["B1"].Value = "Adet";
                sheet.Cells["A2"].Value = "Ocak";
                sheet.Cells["B2"].Value = 3;
                var chart = sheet.Drawings.AddChart("grfAdet", eChartType.Pie);
                chart.Series.Add("Veri!$B$2:$B$2", "Veri!$A$2:$A$2");
                fileData = package.GetAsByteArray();
            }

            using (var api = new OfficeApiHelper(fileData))
            {
                var container = api.GetTemplates();

                Assert.Equal(-1, container.WorkbookId);
                var navChart = Assert.IsType<NavChart>(Assert.Single(container.Objects));
                Assert.Null(navChart.Source);
                Assert.Equal(ChartType.Pie, navChart.Type);
                Assert.Equal(WebSupportType.UnSupportedDataSource, navChart.WebSupportType);
            }
        }
    }
}
