using Newtonsoft.Json;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.JsonConverters;
using ValvaTia.Shared.Models.NavTemplates;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // A published report keeps its workbook object as JSON (DORRANOR_WEBREPORTS.REPORT_TEMPLATE); it is read back by its ObjectType.
    public class NavObjectTemplateTests
    {
        [Fact]
        public void AStoredPivotTemplateIsReadBackAsAPivotTableWithItsFields()
        {
            var pivot = new NavPivotTable { WorksheetName = "Satış", ReportName = "Pivot1", WebSupportType = WebSupportType.Supported };
            pivot.DataFields.Add(new NavDataField { Caption = "Tutar", FieldName = "AMOUNT", SummaryType = SummaryType.Sum });

            var read = pivot.ToJson().FromJson<NavObjectTemplateBase>(new JsonConverter[] { new NavObjectTemplateBaseConverter() });

            var table = Assert.IsType<NavPivotTable>(read);
            Assert.Equal(NavObjectType.PivotTable, table.ObjectType);
            Assert.Equal("Pivot1", table.ReportName);
            Assert.Equal("AMOUNT", Assert.Single(table.DataFields).FieldName);
        }
    }
}
