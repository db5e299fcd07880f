/*
 * Reads product settings once, in the static constructor that runs on first use of the class. Mode
 * flags are derived from the PayrollMode setting, which defaults to DorlevelPayroll.
 * PayrollIntegrationMode has a public setter, but the flags keep the values computed at startup.
 * IsRecruitPortal and IsIKWEBPortal are evaluated on each read from the forms authentication login
 * URL.
 */
using System;
using System.Configuration;
using Dorlevel.Framework.Types;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.Lib
{
    public static class ProductConf
    {
        // Brand a ozel calisma alanini belirtiyor
        public static string WorkArea { get; private set; }
        public static int DefaultEntityId { get; private set; }
        public static PayrollModeEnum PayrollIntegrationMode { get; set; }
        public static bool IsLogo { get; private set; }
        public static bool IsDorlevel { get; private set; }     
        public static bool IsPayrollOn { get; private set; }
        public static bool UseLatin1Conversion { get; private set; }
        // Karşılaştırma modunda çalışan sınırlı (salt okunur) kullanıcılar
        public static bool IsReadOnly { get; private set; }
        public static bool IsDorlevelPayroll { get; private set; }
        public static bool IsNotDorlevelPayroll { get; private set; }
        /// <summary>
        /// Contains is a case-sensitive ordinal check, so "recruit" in lowercase would not match.
        /// </summary>
        public static bool IsRecruitPortal { get { return System.Web.Security.FormsAuthentication.LoginUrl.Contains("Recruit"); } }
        public static bool IsIKWEBPortal { get { return System.Web.Security.FormsAuthentication.LoginUrl.Contains("HRMain"); } }
        public static string LFlowWas { get; private set; }

        static ProductConf()
        {
            WorkArea = NAppSettings.ReadSetting<string>("WorkArea");
            PayrollIntegrationMode = (PayrollModeEnum)NAppSettings.ReadSetting("PayrollMode",(int)PayrollModeEnum.DorlevelPayroll);
            // For example, DorlevelPayrollOff gives IsDorlevel true, IsLogo false, IsPayrollOn
            // false and IsNotDorlevelPayroll true.
            IsLogo = PayrollIntegrationMode == PayrollModeEnum.LogoOnly || PayrollIntegrationMode == PayrollModeEnum.LogoPayroll;
            IsDorlevel = PayrollIntegrationMode == PayrollModeEnum.DorlevelPayroll || PayrollIntegrationMode == PayrollModeEnum.DorlevelPayrollOff;
            IsPayrollOn = PayrollIntegrationMode == PayrollModeEnum.LogoOnly || PayrollIntegrationMode == PayrollModeEnum.DorlevelPayroll;
            UseLatin1Conversion = NAppSettings.ReadSetting<bool>("UseLatin1Conversion", false);
            IsReadOnly = NAppSettings.ReadSetting<bool>("IsReadOnly", false);
            IsDorlevelPayroll = PayrollIntegrationMode == PayrollModeEnum.DorlevelPayroll;
            IsNotDorlevelPayroll = !IsDorlevelPayroll;
            LFlowWas = NAppSettings.ReadSetting<string>("LFlowWas", null);
            // A missing key gives 1. A non-numeric value makes Convert.ToInt32 throw, which
            // surfaces as a TypeInitializationException on first use of the class.
            DefaultEntityId= ConfigurationManager.AppSettings["DefaultEntityId"] != null
              ? Convert.ToInt32(ConfigurationManager.AppSettings["DefaultEntityId"])
              : 1;
        }
    }
}
