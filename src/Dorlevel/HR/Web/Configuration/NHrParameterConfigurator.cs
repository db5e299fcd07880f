/*
 * Reads two notification service addresses from the application settings into static properties
 * and passes the settings' AJM service address to the AJM client; Initialize must run before
 * anything reads those properties or calls that client.
 */
using System.Configuration;
using System.Web;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Entity.Security;
using Dorlevel.Infrastructure.Web.Client.Utility;

namespace Dorlevel.HR.Web.Configuration
{
    public class NHrParameterConfigurator
    {
        public static string NotificationCometServiceAddress { get; set; }

        public static string NotificationServiceAddress { get; set; }

        public static void Initialize()
        {
            NotificationCometServiceAddress = ConfigurationManager.AppSettings["NtfCometServiceAddr"];
            NotificationServiceAddress = ConfigurationManager.AppSettings["NtfServiceAddr"];

            //AJM Servis Baglanti
            NAjmServiceClient.SetServiceEndpointAddress(ConfigurationManager.AppSettings["AjmServiceAddr"]);
        }

    }
}
