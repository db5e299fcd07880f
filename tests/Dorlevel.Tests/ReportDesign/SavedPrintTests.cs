using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.HR.Reporting;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.ReportDesign
{
    // A print made from a report design (054 Reporting/Print/Add, through 040 HRReportManager) is kept in HRREPORTINPUT on the
    // test PostgreSQL: Print/Search finds it by its name and Print/Edit reads it back with its columns, filters, orders and print
    // parameters as they were saved (the mapping's HrRDLValueType keeps the input as the engine's XML).
    [Collection("PostgreSQL")]
    public class SavedPrintTests
    {
        [Fact]
        public void A_saved_print_is_found_and_read_back_whole()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);

            string name = "Baskı " + (DateTime.Now.Ticks % 10000000);
            var manager = new HRReportManager();
            var saved = manager.SaveReportInput(new RDLReportInput
            {
                Name = name,
                Description = "Çalışan listesi",
                DesignId = 1,
                Parameters = new PrintParameters { Caption = "Çalışanlar", OutputContentType = ReportContentTypeEnum.PDF },
                Columns = new List<SelectColumn> { new SelectColumn { ColumnId = "c1", Display = "Adı" } },
                Filters = new List<ColumnFilter> { new ColumnFilter { ColumnId = "c1", Operator = ColumnOperator.Like, Value1Code = "Ayşe" } },
                Orders = new List<ColumnOrder> { new ColumnOrder { ColumnId = "c1", Direction = OrderDirection.Descending } }
            });
            Assert.True(saved.IsValid);

            Assert.Equal(saved.Id, manager.SearchReportInput(name).PageOfResults.Single().Id);

            var read = manager.GetReportInput(saved.Id);
            Assert.Equal(name, read.Name);
            Assert.Equal("Adı", read.Columns.Single().Display);
            Assert.Equal("Ayşe", read.Filters.Single().Value1Code);
            Assert.Equal(ColumnOperator.Like, read.Filters.Single().Operator);
            Assert.Equal(OrderDirection.Descending, read.Orders.Single().Direction);
            Assert.Equal("Çalışanlar", read.Parameters.Caption);
            Assert.Equal(ReportContentTypeEnum.PDF, read.Parameters.OutputContentType);
        }
    }
}
