/*
 * Loads the web application's settings from appSettings once, in the static constructor that runs
 * before any member is first used, and exposes them as static properties. A missing key falls back
 * to an empty string, false, 1, 0 or a localhost service address. Product flags and names are
 * derived from the payroll mode, and portal flags from the forms-authentication login URL.
 * IsNDFAddress compares a URL's host against two of the loaded addresses.
 */
using System;
using System.Configuration;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System.Web.Security;

namespace Dorlevel.HR.Web.Configuration
{
    public static class HRWebConfiguration
    {
        // Tüm Portallar için ortak
        public static int DefaultEntityId { get; private set; }

        // Normal Portal
        public static string WeatherForecastCity { get; private set; }

        // Dorlevel Ajanda Yönetimi (Normal Portal üzerinde tasklarına göre çalışıyor)
        public static string YBI_UserName { get; private set; }
        public static string YBI_Password { get; private set; }

        // Sosyal Medya Entegrasyonu
        public static string FacebookAppId { get; private set; }
        public static string TwitterConsumerKey { get; private set; }
        public static string TwitterConsumerSecret { get; private set; }
        public static string TwitterToken { get; private set; }
        public static string LinkedInConsumerKey { get; private set; }
        public static string LinkedInConsumerSecret { get; private set; }

        // NDF
        public static bool NDF { get; private set; }
        public static string NDFName { get; private set; }
        public static bool IE80 { get; private set; }

        // Dorlevel Bildirim Entegrasyonu
        public static string NtfCometServiceAddr { get; set; }
        public static string NtfServiceAddr { get; set; }

        // Dorlevel AJM Planlama
        public static string AjmServiceAddr { get; set; }

        // B2E Public
        public static string PersonalInfoOnB2E { get; set; }

        // Sso Servisi
        public static string SsoServiceAddr { get; set; }

        public static string WorkArea { get; private set; }

        public static string NDFStaticDomainName { get; private set; }

        public static string NDFManagementServiceURL { get; private set; }

        /// <summary>
        /// This has a public setter, but changing it later does not recompute IsLogo, IsDorlevel,
        /// IsPayrollOn or ProductName, which are fixed from the configured value when the class
        /// initializes.
        /// </summary>
        public static PayrollModeEnum PayrollIntegrationMode { get; set; }

        public static string ProductName { get; set; }

        public static string ProductFullName { get; set; }

        public static string RecruitDefaultUserName { get; set; }

        public static bool IsLogo { get; private set; }
        public static bool IsDorlevel { get; private set; }
        public static bool IsPayrollOn { get; private set; }
        public static bool IsRecruitPortal { get; private set; }
        public static bool IsB2EPortal { get; private set; }
        public static bool IsIKWEBPortal { get; private set; }
        
        /// <summary>
        /// An exception thrown here, such as from a non-numeric DefaultEntityId or a non-boolean
        /// NDF value, surfaces as a TypeInitializationException and leaves the class unusable for
        /// the life of the application domain.
        /// </summary>
        static HRWebConfiguration()
        {
            // When Assigned() is false, the default after the colon is used; for example, no
            // DefaultEntityId key gives 1.
            DefaultEntityId = ConfigurationManager.AppSettings["DefaultEntityId"].Assigned() ? Convert.ToInt32(ConfigurationManager.AppSettings["DefaultEntityId"]) : 1;
            YBI_UserName = ConfigurationManager.AppSettings["YBI_UserName"].Assigned() ? ConfigurationManager.AppSettings["YBI_UserName"] : string.Empty;
            YBI_Password = ConfigurationManager.AppSettings["YBI_Password"].Assigned() ? ConfigurationManager.AppSettings["YBI_Password"] : string.Empty;
            FacebookAppId = ConfigurationManager.AppSettings["FacebookAppId"].Assigned() ? ConfigurationManager.AppSettings["FacebookAppId"] : string.Empty;
            TwitterConsumerKey = ConfigurationManager.AppSettings["_twitterConsumerKey"].Assigned() ? ConfigurationManager.AppSettings["_twitterConsumerKey"] : string.Empty;
            TwitterConsumerSecret = ConfigurationManager.AppSettings["_twitterConsumerSecret"].Assigned() ? ConfigurationManager.AppSettings["_twitterConsumerSecret"] : string.Empty;
            TwitterToken = ConfigurationManager.AppSettings["_twitterServiceToken"].Assigned() ? ConfigurationManager.AppSettings["_twitterServiceToken"] : string.Empty;
            LinkedInConsumerKey = ConfigurationManager.AppSettings["_LinkedInConsumerKey"].Assigned() ? ConfigurationManager.AppSettings["_LinkedInConsumerKey"] : string.Empty;
            LinkedInConsumerSecret = ConfigurationManager.AppSettings["_LinkedInConsumerSecret"].Assigned() ? ConfigurationManager.AppSettings["_LinkedInConsumerSecret"] : string.Empty;
            // The && short-circuits, so an absent setting yields false without parsing; otherwise
            // Convert.ToBoolean accepts "true" or "false" in any case and throws on anything else.
            NDF = ConfigurationManager.AppSettings["NDF"].Assigned() && Convert.ToBoolean(ConfigurationManager.AppSettings["NDF"]);
            NDFName = ConfigurationManager.AppSettings["NDFName"].Assigned() ? ConfigurationManager.AppSettings["NDFName"] : string.Empty;
            IE80 = ConfigurationManager.AppSettings["IE80"].Assigned() && Convert.ToBoolean(ConfigurationManager.AppSettings["IE80"]);
            NtfCometServiceAddr = ConfigurationManager.AppSettings["NtfCometServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["NtfCometServiceAddr"] : "http://localhost/DorlevelComet/";
            NtfServiceAddr = ConfigurationManager.AppSettings["NtfServiceAddr"].Assigned() ? "net.tcp:" + ConfigurationManager.AppSettings["NtfServiceAddr"] : "net.tcp://localhost:2023/NNtfService/";
            AjmServiceAddr = ConfigurationManager.AppSettings["AjmServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["AjmServiceAddr"] : "net.tcp://localhost:2023/HRAJMService/";
            SsoServiceAddr = ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? "net.tcp:" + ConfigurationManager.AppSettings["SsoServiceAddr"] : "net.tcp://localhost:2023/DorlevelSsoService"; ;
            NDFStaticDomainName = ConfigurationManager.AppSettings["NDFStaticDomainName"].Assigned() ? ConfigurationManager.AppSettings["NDFStaticDomainName"] : string.Empty;
            NDFManagementServiceURL = ConfigurationManager.AppSettings["NDFManagementServiceURL"].Assigned() ? ConfigurationManager.AppSettings["NDFManagementServiceURL"] : string.Empty;
            WorkArea = ConfigurationManager.AppSettings["WorkArea"].Assigned() ? ConfigurationManager.AppSettings["WorkArea"] : string.Empty;
            
            // The number is cast to the enum without a range check, so an undefined value is kept
            // and matches none of the flags below; a missing key gives 0.
            PayrollModeEnum payrollMode = ConfigurationManager.AppSettings["PayrollMode"].Assigned() ? (PayrollModeEnum)Convert.ToInt32(ConfigurationManager.AppSettings["PayrollMode"]) : 0;
            PayrollIntegrationMode = payrollMode;

            // RecruitPortal counts as Logo and DorlevelHRPortal as Dorlevel, but only the two
            // payroll modes set IsPayrollOn: LogoPayroll sets IsLogo and IsPayrollOn, while
            // DorlevelHRPortal sets IsDorlevel alone.
            IsLogo = payrollMode == PayrollModeEnum.RecruitPortal || payrollMode == PayrollModeEnum.LogoPayroll;
            IsDorlevel = payrollMode == PayrollModeEnum.DorlevelHRPortal || payrollMode == PayrollModeEnum.DorlevelPayroll;
            IsPayrollOn = payrollMode == PayrollModeEnum.LogoPayroll || payrollMode == PayrollModeEnum.DorlevelPayroll;


            // Any mode that is not a Dorlevel mode, including 0 or an undefined value, gets the
            // TigerHR names. The translated full name is stored once here.
            ProductName = IsDorlevel ? "Dorlevel HR" : "TigerHR";
            ProductFullName = IsDorlevel ? NLanguageResource.Translate(LangHRCommon.ProductNameDorlevel) : NLanguageResource.Translate(LangHRCommon.ProductNameLogo);

            // The portal type comes from case-sensitive substring checks on LoginUrl, not from
            // appSettings. Several flags can be true together, or none at all, depending on which
            // markers the URL contains.
            IsRecruitPortal = FormsAuthentication.LoginUrl.Contains("Recruit");
            IsB2EPortal = FormsAuthentication.LoginUrl.Contains("B2E");
            IsIKWEBPortal = FormsAuthentication.LoginUrl.Contains("HRMain");
            RecruitDefaultUserName = "ENETSISIK";

        }

        // a frame's address (LoadIFrame) is on the NDF server (its management service's host) or on the configured static domain
        public static bool IsNDFAddress(string url)
        {
            Uri frame;
            return Uri.TryCreate(url, UriKind.Absolute, out frame) && new[] { NDFManagementServiceURL, NDFStaticDomainName }.Any(own => Uri.TryCreate(own, UriKind.Absolute, out Uri ownUri) && ownUri.Host == frame.Host);
        }
    }
}
