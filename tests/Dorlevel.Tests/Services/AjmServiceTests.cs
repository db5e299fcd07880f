using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Dorlevel.Framework.AJM;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // The HR AJM service (044 HrAjmConsoleMode) hosts NAjmService on net.tcp over the NAjmManager engine (025); the web
    // application schedules a job with NAjmServiceClient.AddAjmTask (009 HRAjm); this one runs at once. The engine keeps the task in the AJM store (PostgreSQL here), times the job, runs the
    // INAjmExecute type named in the task and writes the job's history.
    [Collection("PostgreSQL")]
    public class AjmServiceTests
    {
        public class RecordingJob : INAjmExecute
        {
            public static readonly ManualResetEventSlim Executed = new ManualResetEventSlim();
            public static string Parameter;

            public void Execute(NAjmExecArgs args)
            {
                Parameter = Convert.ToString(args.TaskParams["AnnouncementId"]);
                Executed.Set();
            }
        }

        public class CountingJob : INAjmExecute
        {
            public static readonly ManualResetEventSlim Executed = new ManualResetEventSlim();

            public void Execute(NAjmExecArgs args)
            {
                Executed.Set();
            }
        }

        // Under Mono, WCF (ServiceHost.Open, client calls) leaves an ambient System.Transactions transaction on the calling
        // thread, and Npgsql enlists that thread's later connections in it. The host and the client work on a thread of
        // their own here (a pooled or the test's thread would carry it into the engine's timers and the next tests).
        internal static T OnWcfThread<T>(Func<T> call)
        {
            T result = default(T);
            Exception error = null;
            var thread = new Thread(() => { try { result = call(); } catch (Exception ex) { error = ex; } });
            thread.Start();
            thread.Join();
            if (error != null)
                throw new AggregateException(error);
            return result;
        }

        [Fact]
        public void ScheduledJobRunsAndIsRecordedAsFinished()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string address = string.Format("net.tcp://127.0.0.1:{0}/HRAJMService/", TestPorts.Next());

            NSingleton<NAjmManager>.Instance().Initialize(new NAjmSettings
            {
                AjmServiceAddr = address,
                AjmTraceSettings = new NAjmTraceSettings(),
                MaxWorkerCount = 2,
                InMemoryCacheThresholdMins = 30
            });
            var host = new ServiceHost(typeof(NAjmService), new Uri(address));
            host.AddServiceEndpoint(typeof(INAjmService), NWcfServiceUtils.InitNetTCPBinding(), "");
            NSingleton<NAjmManager>.Instance().Start();
            OnWcfThread(() => { host.Open(); return true; });
            NAjmServiceClient client = null;
            try
            {
                var taskInfo = new NAjmTaskInfo
                {
                    AsmQualifiedTypeName = typeof(RecordingJob).AssemblyQualifiedName,
                    UserID = 5,
                    ExecutionParams = new Dictionary<string, object> { { "AnnouncementId", "42" } }
                };
                var settings = NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Immediate(), true,
                    NAjmTaskSettingsBase.MisFireInstruction.ForceRestart, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Min);

                NAjmServiceClient.SetServiceEndpointAddress(address);
                client = new NAjmServiceClient();
                var result = OnWcfThread(() => client.AddAjmTask(taskInfo, settings));
                Assert.True(result.CallStatus == NServiceCallStatus.Success, result.CallStatusText);

                Assert.True(RecordingJob.Executed.Wait(TimeSpan.FromSeconds(90)), "the job did not run");
                Assert.Equal("42", RecordingJob.Parameter);

                int taskId = ((NTaskServiceCallResult)result).TaskId.Value;
                AjmJobStoreListServiceResult history = null;
                for (int i = 0; i < 50; i++)
                {
                    history = NSingleton<NAjmManager>.Instance().GetAjmTaskHistory(taskId);
                    if (history.CallStatus != NServiceCallStatus.Success || history.AjmJobStoreDTOList.Any(j => j.Status == NAjmJobStatus.Finished))
                        break;
                    Thread.Sleep(200);
                }
                Assert.True(history.CallStatus == NServiceCallStatus.Success, history.CallStatusText);
                Assert.Equal(NAjmJobStatus.Finished, history.AjmJobStoreDTOList.Single().Status);
            }
            finally
            {
                // a client left connected throws from its finalizer at exit and ends the whole run
                if (client != null)
                    OnWcfThread(() => { client.Disconnect(); return true; });
                OnWcfThread(() => { host.Close(); return true; });
                NSingleton<NAjmManager>.Instance().Stop();
            }
        }
        // 009 HRAjm schedules its tasks with an execution limit of 1 TaskExecutionLimitUnit.Times: the task ends after that many
        // runs even where its recurrence has further dates (a daily task here), and no abort timer is set from the count.
        [Fact]
        public void TaskLimitedInTimesIsCompletedAfterItsRuns()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            NSingleton<NAjmManager>.Instance().Initialize(new NAjmSettings
            {
                AjmTraceSettings = new NAjmTraceSettings(),
                MaxWorkerCount = 2,
                InMemoryCacheThresholdMins = 30
            });
            NSingleton<NAjmManager>.Instance().Start();
            try
            {
                var taskInfo = new NAjmTaskInfo { AsmQualifiedTypeName = typeof(CountingJob).AssemblyQualifiedName, UserID = 6 };
                var settings = NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Daily(DateTime.Now, 1, DateTime.Now.AddYears(1)), true,
                    NAjmTaskSettingsBase.MisFireInstruction.DoNow, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);

                var result = NSingleton<NAjmManager>.Instance().AddAjmTask(taskInfo, settings);
                Assert.True(result.CallStatus == NServiceCallStatus.Success, result.CallStatusText);

                Assert.True(CountingJob.Executed.Wait(TimeSpan.FromSeconds(150)), "the job did not run");
                AjmTaskStoreServiceResult task = null;
                for (int i = 0; i < 50; i++)
                {
                    task = NSingleton<NAjmManager>.Instance().GetAjmTask(result.TaskId.Value);
                    if (task.CallStatus != NServiceCallStatus.Success || task.AjmTaskStoreDTO.Completed)
                        break;
                    Thread.Sleep(200);
                }
                Assert.True(task.CallStatus == NServiceCallStatus.Success, task.CallStatusText);
                Assert.True(task.AjmTaskStoreDTO.Completed, "the task limited to one run stays open");
                Assert.Equal(NAjmJobStatus.Finished, task.AjmTaskStoreDTO.Status);
            }
            finally
            {
                NSingleton<NAjmManager>.Instance().Stop();
            }
        }
    }
}
