using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Infrastructure.Web.Client.Common;
using System;
using System.Web;

namespace Dorlevel.HR.Web.License
{
    public static class LicenseHelper
    {
        public static bool GetLogoLicenseValue(int code)
        {
            // Every call builds a new proxy and sends a new request, and nothing here caches the
            // result.
            var ssoWebProxy = new SsoWebProxy();
            var getLogoLicenseOptionsResponse = ssoWebProxy.GetLogoLicenseValue(new GetLogoLicenseValueRequest
            {
                Code = code,
                PackageId = 20
            });
            if (getLogoLicenseOptionsResponse.ResultCode == Framework.SsoService.SsoContracts.Enums.ResultCodes.Error)
                return false;

            if (string.IsNullOrWhiteSpace(getLogoLicenseOptionsResponse.Value))
                return false;

            // Only a value of exactly 1 grants the license. A non-numeric value makes
            // Convert.ToInt32 throw instead of returning false.
            if (Convert.ToInt32(getLogoLicenseOptionsResponse.Value) != 1)
                return false;

            return true;
        }

        private static bool CheckLicense(HRModuleNumber moduleNo)
        {
                // IsLogo picks the source: the local module check or a request through the SSO
                // proxy.
                if(!HRWebConfiguration.IsLogo)
                return DorlevelManager.CheckModule(Convert.ToInt16(moduleNo),false);

                return GetLogoLicenseValue(Convert.ToInt16(moduleNo));
        }

        public static bool CheckEmployeeLicense()
        {
            return CheckLicense(HRModuleNumber.Employee);
        }

        public static bool CheckNetHREmployeeCount()
        {
            return CheckLicense(HRModuleNumber.NetHREmployeeCount);
        }

        public static bool CheckB2ELicense()
        {
            // Outside Logo mode, a missing NetHREmployeeCount license makes the result depend on
            // the Employee license alone. The && short-circuits, so in Logo mode only the module's
            // own license is checked.
            if (!HRWebConfiguration.IsLogo && !CheckLicense(HRModuleNumber.NetHREmployeeCount))
                return CheckLicense(HRModuleNumber.Employee);

            return CheckLicense(HRModuleNumber.B2E);
        }

        public static bool CheckAbsenceManLicense()
        {
            if (!HRWebConfiguration.IsLogo && !CheckLicense(HRModuleNumber.NetHREmployeeCount))
                return CheckLicense(HRModuleNumber.Employee);

            return CheckLicense(HRModuleNumber.AbsenceMan);
        }

        public static bool CheckSurveyTestLicense()
        {
            if (!HRWebConfiguration.IsLogo && !CheckLicense(HRModuleNumber.NetHREmployeeCount))
                return CheckLicense(HRModuleNumber.Employee);

            return CheckLicense(HRModuleNumber.SurveyTest);
        }

        public static bool CheckRecruitPortalLicense()
        {
            if (!HRWebConfiguration.IsLogo && !CheckLicense(HRModuleNumber.NetHREmployeeCount))
                return CheckLicense(HRModuleNumber.Employee);

            return CheckLicense(HRModuleNumber.RecruitPortal);
        }

        public static bool CheckDebitManLicense()
        {
            // Debit and suggestion/complaint checks use the Employee license, not a module number
            // of their own.
            return CheckLicense(HRModuleNumber.Employee);
        }

        public static bool CheckSuggestionComplaintLicense()
        {
            return CheckLicense(HRModuleNumber.Employee);
        }

        public static bool CheckSafetyHealthLicense()
        {
            return CheckLicense(HRModuleNumber.SafetyAndHealth);
        }

        public static bool CheckOrganizationManLicense()
        {
            return CheckLicense(HRModuleNumber.OrganizationMan);
        }

        public static bool CheckEducationLicense()
        {
            return CheckLicense(HRModuleNumber.Education);
        }
        public static bool CheckPerformanceLicense()
        {
            return CheckLicense(HRModuleNumber.Performance);
        }

        public static bool CheckRecruitLicense()
        {
            return CheckLicense(HRModuleNumber.Recruit);
        }

        public static bool CheckPayrollLicense()
        {
            return CheckLicense(HRModuleNumber.Payroll);
        }
    }
}
