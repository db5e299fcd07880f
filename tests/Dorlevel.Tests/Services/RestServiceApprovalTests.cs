using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Dorlevel.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // The online approval of the REST service (064 ApprovalController over the OnlineApproval manager): the ERP (a trusted
    // caller) posts a record to approve and gets its approve / refuse links; the approver opens one and gets the result page
    // (ApproveHtml). The company's parameter TBLPARAM.ONLINE_ONAY_SISTEMI (branch) opens or closes the system.
    // The result page draws its images: GDI+ collection.
    [Collection("GDI+")]
    public class RestServiceApprovalTests
    {
        private static JObject Generate(RestServiceHost host, string company, string description)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "api/Approval/Generate");
            request.Headers.Add("Trustedkey", new LogoCrypt().Encrypt("L0G0.DORLEVEL".Base64Encode()));
            request.Content = new StringContent("{\"DBNAME\":\"" + company + "\",\"SUBE_KODU\":3,\"ACIKLAMA\":\"" + description + "\"}", Encoding.UTF8, "application/json");
            var answer = JObject.Parse(host.Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
            Assert.True((bool)answer["IsSuccessful"], (string)answer["ErrorDesc"]);
            return (JObject)answer["Data"];
        }

        // the stored records, as the trusted ERP lists them
        private static string All(RestServiceHost host)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/Approval/All");
            request.Headers.Add("Trustedkey", new LogoCrypt().Encrypt("L0G0.DORLEVEL".Base64Encode()));
            return host.Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
        }

        private static string Company(string pg, string onlineApproval)
        {
            string company = "oa_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            RestServiceHost.Execute(pg, "create schema if not exists dorlevel; create table if not exists dorlevel.TBLONLINEONAY (ID serial primary key, " +
                "DBNAME varchar(64), SUBE_KODU int, ACIKLAMA varchar(500), DURUM int, ISLEM_TARIHI timestamp, ISLEM_IP varchar(64)); " +
                "create schema " + company + "; create table " + company + ".TBLPARAM (SUBE_KODU int, ONLINE_ONAY_SISTEMI char(1)); " +
                "insert into " + company + ".TBLPARAM values (3, '" + onlineApproval + "')");
            return company;
        }

        [Fact]
        public void AnApproveLinkIsAcceptedOnceThenAnsweredAsAlreadyDone()
        {
            string pg = RestServiceHost.TestDatabase();
            if (pg == null)
                return;
            string company = Company(pg, "E");

            using (var host = new RestServiceHost())
            {
                JObject approval = Generate(host, company, "Satınalma siparişi 42");
                string approveLink = (string)approval["ApproveLink"];
                Assert.StartsWith(host.Client.BaseAddress + "api/Approval/Process?EncryptedToken=", approveLink);

                string first = host.Client.GetStringAsync(approveLink).Result;
                string second = host.Client.GetStringAsync(approveLink).Result;

                Assert.Contains("Onaylandı", first);
                Assert.Contains("Satınalma siparişi 42", first);
                Assert.Contains("data:image/png;base64,", first);
                Assert.Contains("Onay süreci <strong>tamamlanmış</strong>", second);
                var stored = JObject.Parse(All(host))["Data"].Single(a => (int)a["ID"] == (int)approval["ID"]);
                Assert.Equal(1, (int)stored["DURUM"]);
                Assert.Equal("127.0.0.1", (string)stored["ISLEM_IP"]);
            }
        }

        [Fact]
        public void WhileTheCompanyHasOnlineApprovalClosedARefuseLinkChangesNothing()
        {
            string pg = RestServiceHost.TestDatabase();
            if (pg == null)
                return;
            string company = Company(pg, "H");

            using (var host = new RestServiceHost())
            {
                JObject approval = Generate(host, company, "Fatura 7");

                string page = host.Client.GetStringAsync((string)approval["RefuseLink"]).Result;

                Assert.Contains("Online onay sistemi Şirket - Şube - Parametre Tanımlamalarından kapatılmış.", page);
                var stored = JObject.Parse(All(host))["Data"].Single(a => (int)a["ID"] == (int)approval["ID"]);
                Assert.Equal(0, (int)stored["DURUM"]);
            }
        }

        [Fact]
        public void ATokenThatIsNotTheServicesFindsNoRecord()
        {
            using (var host = new RestServiceHost())
            {
                string page = host.Client.GetStringAsync("api/Approval/Process?EncryptedToken=" + Uri.EscapeDataString(Convert.ToBase64String(new byte[32]))).Result;

                Assert.Contains("Onaylanacak / Red edilecek uygun kayıt bulunamadı.", page);
            }
        }
    }
}
