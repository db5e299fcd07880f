using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using BrinoRio.Repository;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using Dorlevel.Common;
using Dorlevel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // The cash-flow controller of the REST service (064 CashFlowController over 041's CashFlowManager and repositories):
    // the ERP client sends its session (NetContextInfo header, base64 JSON) and reads its company's FINANSTEMPOTR rows;
    // a report address is kept under a Guid (CASHFLOWLINKMAP) that GetReport redirects to.
    [Collection("PostgreSQL")]
    public class RestServiceCashFlowTests
    {
        private static string NetContextHeader(string dbName)
        {
            return JsonConvert.SerializeObject(new NetContextInfo { DbName = dbName, BranchId = 1, UserName = "TEST" }).Base64Encode();
        }

        [Fact]
        public void DataByDateGivesTheCompanysRowsOfThatPeriod()
        {
            string pg = RestServiceHost.TestDatabase();
            if (pg == null)
                return;

            string company = "cf_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            RestServiceHost.Execute(pg, "create schema " + company + "; create table " + company + ".FINANSTEMPOTR (ID serial primary key, " +
                "NAKITAKIS_ID int, TIP int, TARIH timestamp, TAHMIN_KOD varchar(25), ACIKLAMA varchar(100), CLC_TAHMIN_KAYIT_TIPI varchar(25), " +
                "POZITIF_TUTAR numeric(18,2), NEGATIF_TUTAR numeric(18,2), TAHMIN_AKTIF char(1), GELIR_GIDER_AKTIF char(1), TAHMIN_TIP int, SUBE_KODU int); " +
                "insert into " + company + ".FINANSTEMPOTR (NAKITAKIS_ID, TIP, TARIH, ACIKLAMA, POZITIF_TUTAR, SUBE_KODU) values " +
                "(1, 4, '2026-03-10', 'Müşteri çeki', 1500, 1), (1, 6, '2026-05-02', 'Borç çeki', 700, 1)");

            using (var host = new RestServiceHost())
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "api/CashFlow/GetDataByDate?PStartDate=2026-03-01&PEndDate=2026-03-31");
                request.Headers.Add("NetContextInfo", NetContextHeader(company));
                var answer = JObject.Parse(host.Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);

                Assert.True((bool)answer["IsSuccessful"], (string)answer["ErrorDesc"]);
                var rows = answer["Data"].ToList();
                Assert.Single(rows);
                Assert.Equal("Müşteri çeki", (string)rows[0]["ACIKLAMA"]);
                Assert.Equal(1500m, (decimal)rows[0]["POZITIF_TUTAR"]);
            }
        }

        [Fact]
        public void ALinkIsKeptOnceAndItsGuidRedirectsToIt()
        {
            string pg = RestServiceHost.TestDatabase();
            if (pg == null)
                return;

            RestServiceHost.Execute(pg, "create schema if not exists dorlevel; " +
                "create table if not exists dorlevel.CASHFLOWLINKMAP (ID serial primary key, LINK varchar(2000), GUID varchar(40))");
            string link = "http://127.0.0.1/CashFlow/index.html?report=" + Guid.NewGuid().ToString("N");

            using (var host = new RestServiceHost())
            {
                Func<string> linkMap = () =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, "api/CashFlow/GetLinkMap");
                    request.Headers.Add("NetContextInfo", NetContextHeader("dorlevel"));
                    request.Headers.Add("Link", link);
                    var answer = JObject.Parse(host.Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
                    Assert.True((bool)answer["IsSuccessful"], (string)answer["ErrorDesc"]);
                    return (string)answer["Data"]["Guid"];
                };
                string guid = linkMap();
                Assert.Equal(guid, linkMap());

                var report = host.Client.GetAsync("api/CashFlow/GetReport?pGuid=" + guid).Result;
                Assert.Equal(HttpStatusCode.MovedPermanently, report.StatusCode);
                Assert.Equal(link, report.Headers.Location.AbsoluteUri);
            }
        }

        // the cash-flow update notice that the REST service stores (BrinoRio NotificationRepo.Insert): its row gets the release date and message id
        [Fact]
        public void ANotificationStoredWithoutReleaseDateOrMessageIdGetsBothInItsRow()
        {
            string pg = RestServiceHost.TestDatabase();
            if (pg == null)
                return;

            RestServiceHost.Execute(pg, "create schema if not exists dorlevel; create table if not exists dorlevel.TBLNOTIFICATIONS (ID serial primary key, " +
                "TITLE varchar(200), MESSAGE text, TYPE int, RELEASEDATE timestamp, SSOUSERID int, COMPANY varchar(50), MESSAGEGUID varchar(40), SILENT boolean, " +
                "LOGONOTIFICATIONID int, EXTERNALID int, EXTERNALOBJECTTYPE varchar(100), EXTERNALOBJECTDATA bytea); " +
                "create table if not exists dorlevel.SSOUSER (ID serial primary key, LOCALDATAPROCESSED int)");

            int id;
            using (var repo = new NotificationRepo(pg))
                id = repo.Insert(new NotificationModel { TITLE = "Nakit akışı", MESSAGE = "Güncellendi", TYPE = NotificationType.UpdateCashFlow }).ID;

            using (var connection = new NpgsqlConnection(pg))
            {
                connection.Open();
                Assert.Equal(1L, new NpgsqlCommand("select count(*) from dorlevel.TBLNOTIFICATIONS where ID = " + id +
                    " and RELEASEDATE is not null and MESSAGEGUID <> ''", connection).ExecuteScalar());
            }
        }
    }
}
