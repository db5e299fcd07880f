using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.Enums;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // The Navigator repositories (RepositoryBase) build their SQL from the entity's data-access attributes.
    public class SqlStatementGeneratorTests
    {
        [Fact]
        public void PublishingAWebReportInsertsTheMappedColumnsButNotTheKeyOrTheIgnoredOnes()
        {
            var sql = new DORRANORWebReport().ToSqlStatement(SqlStatementType.Insert, "DORRANOR_WEBREPORTS");

            Assert.StartsWith("INSERT INTO DORRANOR_WEBREPORTS ([FOLDER_ID], [REPORT_NAME], [IS_PUBLISHED], [REPORT_TEMPLATE]", sql);
            Assert.Contains("@FolderId, @Name, @Published, @TemplateJson", sql);
            Assert.DoesNotContain("[Id]", sql);
            Assert.DoesNotContain("DATA_UPDATE_DATE", sql);      // [InsertIgnoreField]
            Assert.DoesNotContain("ReportTemplate", sql);        // [IgnoreField]
        }

        [Fact]
        public void UpdateKeepsTheCreatorAndFiltersOnTheKey()
        {
            var sql = new DORRANORWebReport().ToSqlStatement(SqlStatementType.Update, "DORRANOR_WEBREPORTS");

            Assert.StartsWith("UPDATE DORRANOR_WEBREPORTS SET [FOLDER_ID] = @FolderId", sql);
            Assert.Contains("[DATA_UPDATE_DATE] = @DataUpdateDate", sql);
            Assert.DoesNotContain("CREATED_BY", sql);            // [UpdateIgnoreField]
            Assert.EndsWith(" WHERE [ID] = @Id;", sql);
        }

        [Fact]
        public void SelectReadsColumnsUnderThePropertyNames()
        {
            var sql = new DORRANORBackup().ToSqlStatement(SqlStatementType.Select, "DORRANOR_BACKUP");

            Assert.StartsWith("SELECT [Id] AS [Id], [WorkbookId] AS [WorkbookId], [FILEDATA] AS [FileData]", sql);
            Assert.EndsWith(" FROM DORRANOR_BACKUP ", sql);
        }
    }
}
