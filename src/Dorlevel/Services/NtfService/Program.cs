using System.ServiceProcess;
using Dorlevel.Framework.Service;
using Dorlevel.Services.NtfService.Contracts.Settings;


namespace Dorlevel.Services.NtfService
{
    class Program
    {
        static void Main(string[] args)
        {
            // Runs as a single instance. Trace settings, console setup and ServiceBase.Run are
            // handed over as delegates.
            NWindowsService.InitializeForSingleInstance(args, () => NtfSettingsProvider.NtfSettings.TraceSettings
                , () => { Console.ConsoleExec.Init(); }, () => { ServiceBase.Run(new NtfService()); });
        }
    }
}
