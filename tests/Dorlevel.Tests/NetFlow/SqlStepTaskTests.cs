using System;
using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Persister;
using Dorlevel.NetFlow.Service.Contracts.Execution;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.Tests.Framework;
using Npgsql;
using Xunit;

namespace Dorlevel.Tests.NetFlow
{
    // A NetFlow workflow hands its SQL step to the AJM service as an NAjmSQLExecuteTask; the AJM engine (025 NAjmManager)
    // runs it as it runs every task: a persister of the job's database, the task's arguments, INAjmExecute.Execute.
    // The step's statement runs on that connection and is committed.
    [Collection("PostgreSQL")]
    public class SqlStepTaskTests
    {
        // the bookmark names are those the workflows stored on .NET Framework, not the hash code of the runtime at hand
        [Fact]
        public void TheBookmarkNamesAreTheSameOnEveryRuntime()
        {
            Assert.Equal("-1684298650", WFConstants.NextBookmark);
            Assert.Equal("-1955277942", WFConstants.CurrentBookmark);
        }

        [Fact]
        public void TheWorkflowsSqlStepIsRunAndCommittedOnTheJobsDatabase()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string connectionString = Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") + ";Enlist=false";
            string table = "netflow_step_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                new NpgsqlCommand("create table " + table + " (state int)", connection).ExecuteNonQuery();
            }

            INAjmExecute task = new NAjmSQLExecuteTask();
            using (var persister = new NPersister())
            {
                task.Execute(new NAjmExecArgs(1, 1, persister, 5, new Dictionary<string, object>
                {
                    { "WFID", Guid.NewGuid() },
                    { WFConstants.WF_SqlContent, "insert into " + table + " (state) values (1)" },
                    { WFConstants.WF_SqlUsedVars, "[]" }
                }));
            }

            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                Assert.Equal(1L, new NpgsqlCommand("select count(*) from " + table + " where state = 1", connection).ExecuteScalar());
            }
        }
    }
}
