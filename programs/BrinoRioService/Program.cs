// Start of the BrinoRio service (056 has WinServiceManager but no host): the manager's own Start (SSO settings wait, licence wait,
// websocket server, REST API, reminder and scheduler managers) runs until Enter, then Stop.
using System;

namespace BrinoRio.WinService
{
    static class Program
    {
        static void Main(string[] args)
        {
            var manager = new WinServiceManager();
            manager.Start();
            Console.ReadLine();
            manager.Stop();
        }
    }
}
