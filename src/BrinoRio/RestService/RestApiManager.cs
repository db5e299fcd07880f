using Microsoft.Owin.Hosting;
using Dorlevel.Utils;
using System;
using System.Threading;

namespace BrinoRio.RestService
{
    public class RestApiManager
    {

        public void Start(int APortNumber)
        {
            StartOptions opt = new StartOptions();
            opt.Port = APortNumber;
            // The * host wildcard accepts requests for this port under any host name the machine
            // answers to.
            opt.Urls.Add($"http://*:{APortNumber}");
            //initial Web App for NP Api
            var webApp = WebApp.Start<Startup>(opt);
            LogMe.Add($"Rest Api Server is running. http://{Environment.MachineName}:{ APortNumber} ", LogType.Info);
    
            Thread.Sleep(300);
        }
    }
}
