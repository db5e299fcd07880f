using DevExpress.XtraPrinting.Native;
using ValvaTia.Shared.HttpClients;
using ValvaTia.Shared.HttpClients.Services;
using ValvaTia.Shared.HttpClients.Services.Contracts;
using ValvaTia.Shared.Models;
using System.Net.Http;

namespace ValvaTia.Services
{
    public class NavClientServices : INavClientServices
    {
        INavClient _navClient;

        public NavClientServices(DbConfigCls config, string currentLanguage)
        {
            // The handler is built from the certificate that config.Thumbprint selects.
            HttpClient client = new HttpClient(new NavClientHandler((new Shared.Helpers.CertificateHelper()).GetCertificate(config.Thumbprint)).GetHandler());

            string protocol = config.IsHttps ? "https" : "http";

            var baseAddress = $"{protocol}://{config.Address}:{config.Port}";

            _navClient = new NavClient(client, baseAddress)
            {
                AuthenticationScheme = "Internal",
                AuthenticationToken = "<AUTHENTICATION_TOKEN>",
                AcceptLanguage = currentLanguage
            };
        }
        /// <summary>
        /// Every access builds a new service object, but all of them share the one _navClient and
        /// its HttpClient.
        /// </summary>
        public IScheduledTaskService ScheduledTaskService => new ScheduledTaskService(_navClient);
        public IHealthCheckService HealthService => new HealthCheckService(_navClient);
        public IWebReportService WebReportService => new WebReportService(_navClient, null);


    }
}
