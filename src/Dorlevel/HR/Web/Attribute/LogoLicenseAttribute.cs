using Dorlevel.Framework.Persister.Providers.LogTracer;
using Dorlevel.HR.Lib.Integration;
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SsoService.SsoWeb.Manager;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Web.License;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Web.Attribute
{
    /// <summary>
    /// Action filter that, depending on the flag passed in, either limits adding employees against
    /// a licensed count or builds the login-page license warning and decides whether login is
    /// allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class LogoLicenseAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Static so it is shared by all filter instances, letting the double-checked fill of the
        /// application-wide license-type entry run once per application.
        /// </summary>
        private static readonly object _syncRoot = new object();

        public LicenseFlagEnum LicenseFlag { get; private set; }

        private string _cacheKey;

        public LogoLicenseAttribute(LicenseFlagEnum flag)
        {
            LicenseFlag = flag;
        }

        /// <summary>
        /// The base runs first. Flags other than the two handled below do nothing.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);

            switch (this.LicenseFlag)
            {
                case LicenseFlagEnum.EmployeeCountControl:
                    HandleEmployeeCountControl(filterContext);
                    break;
                case LicenseFlagEnum.DateControl:
                    HandleLoginRequest(filterContext);
                    break;
            }
        }

        /// <summary>
        /// For a GET, sets ViewBag.DenyAdd. For a POST, throws once the active employee count has
        /// reached the licensed count.
        /// </summary>
        private void HandleEmployeeCountControl(ActionExecutingContext filterContext)
        {
            if (HRWebConfiguration.IsDorlevel)
            {
                // Stays 0 when no module 104 is found. Then any active count, even 0, reaches the
                // limit and adding is denied.
                int employeeCount = 0;
                // When this check returns false, DenyAdd is left unset.
                if (LicenseHelper.CheckNetHREmployeeCount())
                {
                    var license = SsoServiceManager.GetLicenseValue();
                    if (license == null)
                        throw new Exception(string.Format("( {0} ) ~ Tanımlı lisans bilgisi bulunamadı.",(int)LicenseFlag));

                    foreach (var module in license.Modules)
                    {
                        if (module.ModuleId == 104) 
                        {
                            employeeCount = module.ModuleUserCount;
                            break;
                        }
                    }

                    // Equal counts also deny. With a limit of 50 and 50 active employees, the 51st
                    // cannot be added.
                    if (employeeCount <= EmployeeDAO.GetActiveEmployeeCount())
                    {
                        // A POST is the actual add, so it is blocked outright. A GET only flags
                        // the view.
                        if (filterContext.HttpContext.Request.HttpMethod == "POST")
                        {
                            throw new Exception(string.Format("~ Yeni çalışan ekleyemezsiniz. Özlük çalışan sayısı limiti dolmuştur. Lütfen özlük çalışan sayısı limitinizi arttırmak için ürün lisans bilgilerinizi güncelleyiniz."));
                        }
                        else
                        {
                            filterContext.Controller.ViewBag.DenyAdd = true;
                        }
                    }
                    else
                    {
                        filterContext.Controller.ViewBag.DenyAdd = false;
                    }

                }
            }
            else
            {
                const int moduleId = 20;

                var response = SsoServiceManager.GetLogoLicenseValue((int)LicenseFlag, moduleId);

                int employeeCount;

                // Only GeneralError throws here. Other result codes fall through to the Value
                // check.
                if (response.ResultCode == Framework.SsoService.SsoContracts.Enums.ResultCodes.GeneralError)
                {
                    throw new Exception(response.ResultMessage);
                }

                if (string.IsNullOrWhiteSpace(response.Value))
                {
                    throw new Exception(string.Format("( {0} ) ~ Tanımlı lisans bilgisi bulunamadı.", (int)LicenseFlag));
                }
                else
                {
                    // Throws if Value is not an integer.
                    employeeCount = Convert.ToInt32((response.Value));
                }

                // The limit is enforced only in RecruitPortal mode. In every other mode DenyAdd is
                // false.
                if (HRWebConfiguration.PayrollIntegrationMode == HR.DTO.Enums.PayrollModeEnum.RecruitPortal && employeeCount <= EmployeeDAO.GetActiveEmployeeCount())
                {
                    if (filterContext.HttpContext.Request.HttpMethod == "POST")
                    {
                        throw new Exception(string.Format("~ Yeni çalışan ekleyemezsiniz. Özlük çalışan sayısı limiti dolmuştur. Lütfen özlük çalışan sayısı limitinizi arttırmak için ürün lisans bilgilerinizi güncelleyiniz."));
                    }
                    else
                    {
                        filterContext.Controller.ViewBag.DenyAdd = true;
                    }
                }
                else
                {
                    filterContext.Controller.ViewBag.DenyAdd = false;
                }
            }
        }

        /// <summary>
        /// Records a login, then composes the warning text and sets ShowLoginButton. Login stays
        /// allowed unless the license is expired, missing or unknown.
        /// </summary>
        private void HandleLoginRequest(ActionExecutingContext filterContext)
        {
            var bypass = true;

            StringBuilder message = new StringBuilder();

            var bypassResult = SsoServiceManager.AddLogin();

            
            // Reactivation is attempted only for a non-Valid result. The status below is still
            // read from the first result, not queried again.
            if (bypassResult.LogoLicenseResult.ExpireResult != LogoLicenseExpireResult.Valid)
            {
                try
                {
                    SsoServiceManager.ReactiveLogoLicense();
                }
                catch (Exception ex)
                {
                    message.AppendLine(ex.Message);

                    // A failed reactivation blocks login only when the license is already Expired.
                    bypass = (bypassResult.LogoLicenseResult.ExpireResult ==
                              LogoLicenseExpireResult.Expired)
                                 ? false
                                 : true;
                }
            }


            var expireResult = bypassResult.LogoLicenseResult.ExpireResult;

            // The "/" in this format becomes the current culture's date separator.
            var expiredDate = bypassResult.LogoLicenseResult.ExpireDate.ToString("dd/MM/yyyy");

            switch (expireResult)
            {
                case LogoLicenseExpireResult.Expired:
                    {
                        bypass = false;

                        message.AppendLine(string.Format(NLanguageResource.Translate(LangHRCommon.ContactCompanySupportFormat), "<strong>" + expiredDate + "</strong>"));

                        break;
                    }
                case LogoLicenseExpireResult.WarningDate:
                    {
                        message.AppendLine(string.Format(NLanguageResource.Translate(LangHRCommon.YourLicenseExpireLateWarningFormat), "<strong>" + expiredDate + "</strong>", bypassResult.LogoLicenseResult.WarnDays.ToString()));

                        break;
                    }
                case LogoLicenseExpireResult.WarningDays:
                    {
                        message.AppendLine(string.Format(NLanguageResource.Translate(LangHRCommon.YourLicenseWillExpireWarningFormat), "<strong>" + bypassResult.LogoLicenseResult.WarnDays.ToString() + "</strong>"));

                        break;
                    }
                case LogoLicenseExpireResult.FileNotExists:
                    {
                        bypass = false;

                        message.AppendLine(NLanguageResource.Translate((LangHRCommon.YourLicenseNotFound)));

                        break;
                    }
                case LogoLicenseExpireResult.UnKnown:
                    {
                        bypass = false;

                        message.AppendLine(NLanguageResource.Translate(LangHRCommon.YourLicenseConfirmLater));

                        break;
                    }
            }


            _cacheKey = "LogoLicenseType";

            // Application state caches the translated license-type message for the whole
            // application. An empty string means no message; null means not yet fetched.
            var licenseType = HttpContext.Current.Application[_cacheKey] as string;

            if (licenseType == null)
            {

                lock (_syncRoot)
                {
                    // Re-read inside the lock so that only the first request calls the SSO service
                    // and adds the entry.
                    licenseType = HttpContext.Current.Application[_cacheKey] as string;

                    if (licenseType == null)
                    {
                        LogoLicenseTypeEnum logoLicenseType = SsoServiceManager.GetLogoLicenseType();

                        string resultMessage = null;

                        switch (logoLicenseType)
                        {
                            case LogoLicenseTypeEnum.SensitiveLicense:

                                resultMessage = NLanguageResource.Translate(LangHRCommon.LogoLicenseMessageFormat1);

                                break;
                            case LogoLicenseTypeEnum.CustomLicense:

                                resultMessage = NLanguageResource.Translate(LangHRCommon.LogoLicenseMessageFormat2);

                                break;
                            case LogoLicenseTypeEnum.StandartLicense:

                                resultMessage = NLanguageResource.Translate(LangHRCommon.LogoLicenseMessageFormat3);

                                break;
                            case LogoLicenseTypeEnum.DemoLicense:

                                resultMessage = NLanguageResource.Translate(LangHRCommon.LogoLicenseMessageFormat4);

                                break;
                            // LimitedLicense adds no extra message.
                            case LogoLicenseTypeEnum.LimitedLicense:
                                break;
                        }

                        if (!string.IsNullOrWhiteSpace(resultMessage))
                        {
                            message.Append("<br>").AppendLine(resultMessage);
                        }

                        // Null is stored as empty so later requests take the cached branch instead
                        // of fetching again.
                        HttpContext.Current.Application.Add(_cacheKey, resultMessage ?? string.Empty);
                    }
                }

            }
            else
            {
                if (licenseType.ToString() != string.Empty)
                {
                    message.Append("<br>").AppendLine(licenseType.ToString());
                }
            }

            filterContext.Controller.ViewBag.ShowLoginButton = bypass;

            // The message may contain HTML markup such as <br> and <strong>.
            filterContext.Controller.ViewBag.LicenseWarningMassage = message.ToString();
        }
    }
}
