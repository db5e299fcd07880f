using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    public class SiteStartTests
    {
        // The site as web/start.sh serves it: the host (xsp4's stand-in) runs web/ (Global.asax -> NHrApplication, Web.config),
        // whose bin the build of programs/HRWeb fills. The application starts on the first request (routes from dorlevel.web,
        // DAL, IoC, view engines, the licence gate); without the native licence client the gate sends every page to its error page.
        [Fact]
        public void FirstRequestStartsTheApplicationAndTheLicenceGateAnswers()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Global.asax")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Assert.NotNull(root);
            string site = Path.Combine(root, "web");
            Assert.True(File.Exists(Path.Combine(site, "bin", "Dorlevel.dll")), "web/bin is filled by building programs/HRWeb");

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string hostExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebHostStandIn.exe");
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" --root \"{1}\" --port {2} --address 127.0.0.1", hostExe, site, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process host = Process.Start(start))
            {
                try
                {
                    Assert.StartsWith("Listening on", host.StandardOutput.ReadLine());

                    var first = (HttpWebRequest)WebRequest.Create(string.Format("http://127.0.0.1:{0}/", port));
                    first.AllowAutoRedirect = false;
                    first.Timeout = 180000;
                    string location;
                    using (var response = (HttpWebResponse)first.GetResponse())
                    {
                        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                        location = response.Headers[HttpResponseHeader.Location];
                    }
                    Assert.EndsWith("/Common/Application/Error", location);

                    var errorPage = (HttpWebRequest)WebRequest.Create(location);
                    errorPage.Timeout = 180000;
                    using (var response = (HttpWebResponse)errorPage.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                        string page = reader.ReadToEnd();
                        Assert.Contains("Uygulama yapılandırma sırasında beklenmeyen bir hata oluştu", page);
                        Assert.Contains("_22", page);
                    }
                }
                finally
                {
                    if (!host.HasExited)
                        host.Kill();
                }
            }
        }
    }
}
