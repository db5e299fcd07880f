using System;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using Dorlevel.Framework.AJM;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // The absence calculation is scheduled on 032's absence job screen (AbsenceAjmController.AddAjm): the AJM service (its host
    // and engine here, as the service's console start has them) receives the task of the absence calculation job in its store.
    [Collection("PostgreSQL")]
    public class AjmScreenTests
    {
        [Fact]
        public void The_scheduled_absence_calculation_reaches_the_AJM_service()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string address = string.Format("net.tcp://127.0.0.1:{0}/HRAJMService/", Services.TestPorts.Next());
            NSingleton<NAjmManager>.Instance().Initialize(new NAjmSettings { AjmServiceAddr = address, AjmTraceSettings = new NAjmTraceSettings(), MaxWorkerCount = 1, InMemoryCacheThresholdMins = 30 });
            var host = new ServiceHost(typeof(NAjmService), new Uri(address));
            host.AddServiceEndpoint(typeof(INAjmService), NWcfServiceUtils.InitNetTCPBinding(), "");
            NSingleton<NAjmManager>.Instance().Start();
            Services.AjmServiceTests.OnWcfThread(() => { host.Open(); return true; });
            try
            {
                int before = BaseDAO.GetAll<Dorlevel.HR.Entity.Ajm.AjmTaskEntity>().Count;
                string answer = ScreenRequest.Run((AjmRequest site) => site.Schedule(address));
                Assert.Contains("\"TypeDescription\":\"Success\"", answer);
                var task = BaseDAO.GetAll<Dorlevel.HR.Entity.Ajm.AjmTaskEntity>().OrderBy(t => t.Id).Skip(before).Single();
                Assert.Contains(typeof(Dorlevel.HR.AJM.AbsenteeCalculation).FullName, task.TaskInfo);
            }
            finally
            {
                Services.AjmServiceTests.OnWcfThread(() => { host.Close(); return true; });
                NSingleton<NAjmManager>.Instance().Stop();
            }
        }
    }

    public class AjmRequest : ScreenRequest
    {
        // the screen's answer (the notifications, as JSON)
        public string Schedule(string address)
        {
            NAjmServiceClient.SetServiceEndpointAddress(address);
            // on a thread of its own (WCF's ambient transaction); the signed-on user is the thread's
            var result = Services.AjmServiceTests.OnWcfThread(() =>
            {
                SignOn();
                return Execute(new AbsenceAjmController(), "AddAjm", "POST", "eventName=AbsenceCalculation&StartDate=2030-01-01 03:00&ExpireDate=2030-12-31&Interval=1&Misfire=1&TaskType=Once");
            });
            return Newtonsoft.Json.JsonConvert.SerializeObject(((JsonResult)result).Data);
        }
    }
}
