using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Tests.Framework;
using SsoServiceStandIn;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    // The sign-in of the HR site as a try behind the licence gate runs it (web/ with the gate module left out, the host of
    // web/start.sh, the setup step's data of web/App_Data/setup.sql, the SSO stand-in with its sign-in page), here on the test
    // database and ports of its own: the SSO's federated sign-in (WIF's modules) hands the claims to the site, 032
    // AccountController.LogOn signs the SSO user on (001 HRAuthenticationProvider: the payroll user, its bridge session) and
    // lands on the HRMain home page; the sign-on page keeps its licence message, and the model's own rules answer first.
    [Collection("PostgreSQL")]
    public class SignInTests
    {
        private readonly CookieContainer _cookies = new CookieContainer();

        [Fact]
        public void The_admin_signs_in_at_the_SSO_and_on_the_sign_on_page_and_lands_on_the_home_page()
        {
            string database = Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG");
            if (string.IsNullOrEmpty(database))
                return;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Global.asax")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Assert.True(File.Exists(Path.Combine(root, "web", "bin", "Dorlevel.dll")), "web/bin is filled by building programs/HRWeb");

            string folder = Path.Combine(Path.GetTempPath(), "dorlevel-signin-" + Guid.NewGuid().ToString("N"));
            string site = Path.Combine(folder, "web");
            Directory.CreateDirectory(folder);
            Process.Start("cp", string.Format("-r \"{0}\" \"{1}\"", Path.Combine(root, "web"), site)).WaitForExit();
            string ssoAddress = string.Format("//127.0.0.1:{0}/DorlevelSsoService", Services.TestPorts.Next());
            string signInPage = string.Format("http://127.0.0.1:{0}/Sso/Login", Services.TestPorts.Next());
            var config = XDocument.Load(Path.Combine(site, "Web.config"));
            config.Descendants("add").Where(e => (string)e.Attribute("name") == "DorlevelModule").Remove();
            config.Descendants("add").Single(e => (string)e.Attribute("key") == "SsoServiceAddr").SetAttributeValue("value", ssoAddress);
            config.Descendants("add").Single(e => (string)e.Attribute("key") == "SsoLoginAddress").SetAttributeValue("value", signInPage);
            config.Descendants("add").Single(e => (string)e.Attribute("name") == "dorlevel").SetAttributeValue("connectionString", database + ";Enlist=false");
            config.Save(Path.Combine(site, "Web.config"));
            // the setup step: the registry values of the database user, and the payroll program's data
            string key = Path.Combine(folder, "registry", "LocalMachine", "software", "dorlevel", "9.0", "personel");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"), "<values>\n<value name=\"VeriTabaniKullanicisi\"\ntype=\"string\">dorlevel</value>\n"
                + "<value name=\"VeriTabaniSifresi\"\ntype=\"string\">dorlevel</value>\n</values>\n");
            var psql = Process.Start(new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -f \"" + Path.Combine(site, "App_Data", "setup.sql") + "\"") { UseShellExecute = false });
            psql.WaitForExit();
            Assert.Equal(0, psql.ExitCode);

            var users = UserStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"));
            var sso = new ServiceHost(new SsoService(users, new AppSettingsStore(folder)), new Uri("net.tcp:" + ssoAddress));
            sso.AddServiceEndpoint(typeof(ISsoServiceImpl), new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, "");
            Services.AjmServiceTests.OnWcfThread(() => { sso.Open(); return true; });
            var stsPage = new StsSignInPage(users, signInPage);
            stsPage.Start();

            int port = Services.TestPorts.Next();
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" --root \"{1}\" --port {2} --address 127.0.0.1",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebHostStandIn.exe"), site, port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
            string url = "http://127.0.0.1:" + port;
            using (Process host = Process.Start(start))
            {
                try
                {
                    Assert.StartsWith("Listening on", host.StandardOutput.ReadLine());

                    // the sign-on page needs the SSO sign-in first: the SSO's page asks for the user, and refuses a wrong password
                    string signIn = Send("GET", url + "/HRMain/Account/LogOn", null, out string location);
                    Assert.StartsWith(signInPage + "?wa=wsignin1.0", location);
                    string fields = location.Substring(location.IndexOf('?') + 1);
                    Assert.Contains("Şifre hatalı.", Send("POST", signInPage, fields + "&username=admin&password=wrong", out location));

                    // its answer posts the user's claims back to the site, which keeps them and goes on to the sign-on page
                    string claims = Send("POST", signInPage, fields + "&username=admin&password=admin", out location);
                    string reply = HttpUtility.HtmlDecode(Regex.Match(claims, "action=\"([^\"]*)\"").Groups[1].Value);
                    string posted = string.Join("&", Regex.Matches(claims, "name=\"([^\"]*)\" value=\"([^\"]*)\"").Cast<Match>()
                        .Select(m => m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value))));
                    Send("POST", reply, posted, out location);
                    Assert.Equal("/HRMain/Account/LogOn", location);

                    // the sign-on page shows the licence refusal and no sign-in button; the form's post is behind that check
                    string logOn = Send("GET", url + "/HRMain/Account/LogOn", null, out location);
                    Assert.Contains("License Not Found", logOn);
                    Assert.DoesNotContain("type=\"submit\"", logOn);
                    Assert.Contains("maximum length of 50", Send("POST", url + "/HRMain/Account/LogOn", "UserName=" + new string('a', 51) + "&Password=admin&EntityId=1", out location));

                    Send("POST", url + "/HRMain/Account/LogOn?returnUrl=", "UserName=admin&Password=admin&EntityId=1", out location);
                    Assert.Equal("/HRMain/Home/", location);
                    string home = Send("GET", url + location, null, out location);
                    Assert.Contains("menu-ana-menu-gecici", home);
                    Assert.Contains("admin - Merkez", home);

                    Send("GET", url + "/HRMain/Account/SignOut", null, out location);
                    Assert.EndsWith("/HRMain/Account/LogOn", location);
                    Send("GET", url + "/HRMain/Home/", null, out location);
                    Assert.Contains("/HRMain/Account/LogOn?ReturnUrl=", location);
                }
                finally
                {
                    if (!host.HasExited)
                        host.Kill();
                    stsPage.Stop();
                    Services.AjmServiceTests.OnWcfThread(() => { sso.Close(); return true; });
                    Directory.Delete(folder, true);
                }
            }
        }

        // one request with the session's cookies, not following a redirect: the page, and where a redirect goes
        private string Send(string method, string url, string form, out string location)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.AllowAutoRedirect = false;
            request.CookieContainer = _cookies;
            request.Timeout = 180000;
            if (form != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(form);
                request.ContentType = "application/x-www-form-urlencoded";
                using (var stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                location = response.Headers[HttpResponseHeader.Location];
                return reader.ReadToEnd();
            }
        }
    }
}
