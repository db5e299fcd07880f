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
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.Services;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    // The web's task list (078 AJMController.GetAllTasks) asks the AJM service for one page of the task store through
    // NAjmServiceClient.GetAjmTaskListWPaging: the criteria and order travel over net.tcp, the service pages the store
    // (PostgreSQL here) and answers the page it could fill.
    [Collection("PostgreSQL")]
    public class AjmTaskListTests
    {
        public class WaitingJob : INAjmExecute
        {
            public void Execute(NAjmExecArgs args) { }
        }

        private static T OnWcfThread<T>(Func<T> call)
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
        public void UsersTasksArePagedThroughTheService()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string address = string.Format("net.tcp://127.0.0.1:{0}/HRAJMService/", TestPorts.Next());
            NSingleton<NAjmManager>.Instance().Initialize(new NAjmSettings
            {
                AjmServiceAddr = address,
                AjmTraceSettings = new NAjmTraceSettings(),
                MaxWorkerCount = 1,
                InMemoryCacheThresholdMins = 30
            });
            var host = new ServiceHost(typeof(NAjmService), new Uri(address));
            host.AddServiceEndpoint(typeof(INAjmService), NWcfServiceUtils.InitNetTCPBinding(), "");
            NSingleton<NAjmManager>.Instance().Start();
            OnWcfThread(() => { host.Open(); return true; });
            NAjmServiceClient client = null;
            try
            {
                int userId = 100000 + (int)(DateTime.Now.Ticks % 800000);
                var taskIds = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    var added = NSingleton<NAjmManager>.Instance().AddAjmTask(
                        new NAjmTaskInfo { AsmQualifiedTypeName = typeof(WaitingJob).AssemblyQualifiedName, UserID = userId },
                        NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Once(DateTime.Now.AddDays(1)), true, NAjmTaskSettingsBase.MisFireInstruction.SkipAndLog));
                    Assert.True(added.CallStatus == NServiceCallStatus.Ok, added.CallStatusText);
                    taskIds.Add(added.TaskId.Value);
                }

                NAjmServiceClient.SetServiceEndpointAddress(address);
                client = new NAjmServiceClient();
                var criteria = new NCriteria("UserId", userId);
                var order = new List<NOrder> { new NOrder("Id", NOrderDir.Descending) };

                var second = OnWcfThread(() => client.GetAjmTaskListWPaging(criteria, 2, 2, order));
                Assert.True(second.CallStatus == NServiceCallStatus.Ok, second.CallStatusText);
                Assert.Equal(2, second.CurrentPage);
                Assert.Equal(new[] { taskIds.Min() }, second.AjmTaskStoreDTOList.Select(t => t.Id).ToArray());

                // a page past the end answers the last page that holds tasks
                var beyond = OnWcfThread(() => client.GetAjmTaskListWPaging(criteria, 4, 2, order));
                Assert.Equal(2, beyond.CurrentPage);
                Assert.Single(beyond.AjmTaskStoreDTOList);
            }
            finally
            {
                if (client != null)
                    OnWcfThread(() => { client.Disconnect(); return true; });
                OnWcfThread(() => { host.Close(); return true; });
                NSingleton<NAjmManager>.Instance().Stop();
            }
        }
    }
}
