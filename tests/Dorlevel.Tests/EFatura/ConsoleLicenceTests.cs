using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Dorlevel.Tests.Services;
using EFaturaContracts.Result;
using SsoServiceStandIn;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // EFaturaConsole's licence queries (hasModule, checkModuleDetail), started as EFatura.dll starts them: the console reads
    // the SSO address from the registry value HKLM\Software\Dorlevel\9.0\Sso and asks the SSO service, which refuses every
    // licence (here the SSO stand-in on a port of its own; the registry is a Mono registry folder of the test's own).
    public class ConsoleLicenceTests
    {
        private static string Run(string ssoAddress, string arguments)
        {
            string registry = Path.Combine(Path.GetTempPath(), "efatura-registry-" + Guid.NewGuid().ToString("N"));
            string key = Path.Combine(registry, "LocalMachine", "software", "dorlevel", "9.0");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"),
                "<values>\n<value name=\"Sso\"\ntype=\"string\">" + ssoAddress + "</value>\n</values>\n");

            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string exe = Path.Combine(root, "programs", "EFaturaConsole", "bin", "Debug", "net48", "EFaturaConsole.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            try
            {
                using (var process = Process.Start(start))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit(60000);
                    return output.Trim();
                }
            }
            finally
            {
                Directory.Delete(registry, true);
            }
        }

        private static string WithSsoStandIn(Func<string, string> job)
        {
            string address = string.Format("127.0.0.1:{0}/DorlevelSsoService", TestPorts.Next());
            var service = new SsoService(new UserStore(), new AppSettingsStore(Path.GetTempPath()));
            var host = new ServiceHost(service, new Uri("net.tcp://" + address));
            host.AddServiceEndpoint(typeof(Dorlevel.Framework.SsoService.SsoContracts.Interfaces.ISsoServiceImpl),
                new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, "");
            // Mono's WCF leaves an ambient transaction on the thread that opens the host: open and close it on a thread of its own
            var open = new Thread(host.Open);
            open.Start();
            open.Join();
            try
            {
                return job(address);
            }
            finally
            {
                var close = new Thread(host.Close);
                close.Start();
                close.Join();
            }
        }

        [Fact]
        public void TheEInvoiceModuleIsNotLicensed()
        {
            string answer = WithSsoStandIn(address => Run(address, "hasModule 85"));

            Assert.Equal("0", Encoding.UTF8.GetString(Convert.FromBase64String(answer)));
        }

        [Fact]
        public void TheModuleCheckOfATaxNumberIsRefused()
        {
            string answer = WithSsoStandIn(address => Run(address, "checkModuleDetail 85 1234567890"));

            var result = (BaseResult)new BinaryFormatter().Deserialize(new MemoryStream(Convert.FromBase64String(answer)));
            Assert.Equal(ResultCodes.Error, result.ResultCode);
            Assert.Equal("Vergi No Bulunmadı. 1234567890", result.ResultMessage);
        }
    }
}
