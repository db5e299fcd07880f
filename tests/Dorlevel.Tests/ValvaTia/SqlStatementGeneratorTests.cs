using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories;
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

        [Fact]
        public void A_dashboards_widget_is_inserted_into_the_widgets_table()
        {
            string sql = null;
            var parameters = new SqlCommand().Parameters;
            var command = DbStandIn.Of<IDbCommand>(new Dictionary<string, Func<object[], object>> {
                { "set_CommandText", a => { sql = (string)a[0]; return null; } }, { "get_Parameters", a => parameters },
                { "CreateParameter", a => new SqlParameter() }, { "ExecuteReader", a => new DataTable().CreateDataReader() } });
            var connection = DbStandIn.Of<IDbConnection>(new Dictionary<string, Func<object[], object>> {
                { "CreateCommand", a => command }, { "get_State", a => ConnectionState.Open }, { "get_ConnectionString", a => "stand-in" } });
            var transaction = DbStandIn.Of<IDbTransaction>(new Dictionary<string, Func<object[], object>> { { "get_Connection", a => connection } });

            new DashboardRepository(transaction).InsertDashboardWidget(new DORRANORDashboardWidget { Name = "Satislar", DashboardId = 3 });

            Assert.StartsWith("INSERT INTO DORRANOR_DASHBOARDS_WIDGETS ", sql);
        }

        // a transaction, connection or command that answers Dapper's calls by name (others return nothing)
        private class DbStandIn : RealProxy
        {
            private readonly IDictionary<string, Func<object[], object>> answers;

            private DbStandIn(Type type, IDictionary<string, Func<object[], object>> answers) : base(type) { this.answers = answers; }

            public static T Of<T>(IDictionary<string, Func<object[], object>> answers) { return (T)new DbStandIn(typeof(T), answers).GetTransparentProxy(); }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Func<object[], object> answer;
                return new ReturnMessage(answers.TryGetValue(call.MethodName, out answer) ? answer(call.Args) : null, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
