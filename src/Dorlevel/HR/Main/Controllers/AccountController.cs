using System;
using System.Web.Mvc;
using Dorlevel.HR.Main.Models;
using Dorlevel.HR.Business.Common;
using System.Web.Security;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Security;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Common.Logging;
using Dorlevel.HR.DTO.Enums;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// Üye girişini hallediyo ve bu sınıf üzerinden yapılıyor.
    /// </summary>
    public class AccountController : Controller
    {        
        /// <summary>
        /// Login ekranını açıyor...
        /// </summary>
        /// <returns>LogOn ekranı</returns>
        [LogoLicense(LicenseFlagEnum.HR)]
        public ActionResult LogOn()
        {
            LogonModel Model = new LogonModel();
            Model.CurrentLanguage = NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage();
            ViewBag.CompanyCount = EmployeeProfileDAO.GetGroupCompany().Count;
            ViewBag.ReturnUrl = "";

            if (HttpContext.Request.QueryString.Count > 0)
                ViewBag.ReturnUrl = HttpContext.Request.QueryString.Get(0);
            return View(Model);
        }

        /// <summary>
        /// Yazdığı kullanıcı adı ve şifreye göre geriye cevap döndürür.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="returnUrl"></param>
        /// <returns>ActionResult</returns>
        [HttpPost]
        public ActionResult LogOn(LogonModel model, string returnUrl)
        {
            ViewBag.CompanyCount = EmployeeProfileDAO.GetGroupCompany().Count;
            ViewBag.ShowLoginButton = true;
            if (ModelState.IsValid)
            {                
                LoginResult loginResult = NAuthenticator.LogIn(Dorlevel.HR.Web.SsoServiceManager.GetSsoUsername().ConvertToTurkish(), model.Password.ConvertToTurkish(), model.EntityId,model.RememberMe);

                switch ((LoginResultEnum)loginResult.Result)
                {
                    case LoginResultEnum.Success:                    
                    case LoginResultEnum.SecurePasswordWarning:

                        cacheCompanyName(loginResult);
                        cachePayrollMode(HRWebConfiguration.PayrollIntegrationMode);

                        if (HRWebConfiguration.IsIKWEBPortal && model.CurrentLanguage == LanguageTypeEnum.Turkish)
                        {
                            LanguageHelper.SetSessionLanguage(model.CurrentLanguage);
                        }
                     
                        HRUserPEntity UserInfo = ((LogonDetail)loginResult.LogonDetail).UserInfo as HRUserPEntity;
                        if (UserInfo.EmployeeId != null)
                        {
                            EmployeeAllEntity EmployeeAll = BaseDAO.Get<EmployeeAllEntity>(UserInfo.EmployeeId);

                            if (EmployeeAll.Active == Entity.YesNoEnum.Yes)
                            {
                                if ((LoginResultEnum)loginResult.Result == LoginResultEnum.Success || (LoginResultEnum)loginResult.Result == LoginResultEnum.SecurePasswordWarning)
                                {
                                    if (returnUrl.Assigned() && Url.IsLocalUrl(returnUrl))
                                    {
                                        return Redirect(returnUrl);
                                    }
                                    else
                                    {
                                        return Redirect(Url.Action("Index", "../HRMain/Home/"));
                                    }
                                }
                            }
                            else
                            {
                                ModelState.AddModelError("LoginResult", NLanguageResource.Translate(LangHRCommon.WARNING_USER_PASSIVE));
                                return View(model);
                            }
                        }
                        else if ((LoginResultEnum)loginResult.Result == LoginResultEnum.Success || (LoginResultEnum)loginResult.Result == LoginResultEnum.SecurePasswordWarning)
                        {
                            if (returnUrl.Assigned() && Url.IsLocalUrl(returnUrl))
                            {                                 
                                return Redirect(returnUrl);
                            }                            
                            else                            
                            {
                                return Redirect(Url.Action("Index", "../HRMain/Home/"));
                            }
                        }
                            
                        break;                        
                    case LoginResultEnum.UsernameOrPasswordIncorrect:
                        ModelState.AddModelError("LoginResult", NLanguageResource.Translate(LangHRCommon.WARNING_USERNAME_PASSWORD));
                        return View(model);                            
                    case LoginResultEnum.NotAuthorized:
                        ModelState.AddModelError("LoginResult", NLanguageResource.Translate(LangHRCommon.WARNING_USER_NOT_AUTHORIZED));
                        return View(model);    
                    default:
                        ModelState.AddModelError("LoginResult", loginResult.Message);
                        break;                        
                }
            }
            
            return View(model);
        }

        private void cacheCompanyName(LoginResult loginResult)
        {
            string companyName = ((GroupCompanyEntity)BaseDAO.Get<GroupCompanyEntity>(((LogonDetail)loginResult.LogonDetail).CompanyId.ToString())).Name;
            string key = "_CompanyName";
            System.Web.HttpContext.Current.Session.Add(key, companyName);
        }

        private void cachePayrollMode(PayrollModeEnum payrollMode)
        {
            string key = "_PayrollMode";
            System.Web.HttpContext.Current.Application.Add(key, payrollMode);
        }

        /// <summary>
        /// Çıkış metodu
        /// </summary>
        /// <returns>SignOut ekranı</returns>
        public ActionResult SignOut()
        {
            LogonDetail.Current.IsAuthenticated = false;
            SsoServiceManager.SignOut();
            PersonalSettingsHelper.Instance.Reset();
            System.Web.HttpContext.Current.Session.Remove("_CompanyName");            

            return RedirectToAction("LogOn", "../HRMain/Account");
        }

        // GET: /Account/ChangePassword
        /// <summary>
        /// Şifre değiştirme sayfasının açılması.
        /// </summary>
        /// <returns> ActionResult</returns>
        public ActionResult ChangePassword()
        {
            return View();
        }

        // POST: /Account/ChangePassword
        /// <summary>
        /// Şifre değiştirme sayfasında üye olunan şifreyi değiştirme metodu.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="returnUrl"></param>
        /// <returns>ActionResult</returns>
        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel model, string returnUrl)
        {
            if (ModelState.IsValid)
            {
                ChangePasswordResponse response = SsoServiceManager.ChangeUserPassword(LogonDetail.Current.SsoUserId, model.NewPassword);

                if (response.ResultCode != ResultCodes.Success)
                {
                    if (response.ValidationResults.Assigned() && response.ValidationResults.Any())
                    {
                        foreach (ValidationResultDTO validationResult in response.ValidationResults)
                        {
                            ModelState.AddModelError("", validationResult.Message);
                        }
                    }
                    else if (response.ResultMessage.Assigned())
                    {
                        ModelState.AddModelError("", response.ResultMessage);
                    }
                }

                if (ModelState.IsValid)
                {
                    string strParam = "";
                    AccountDAO.ChangePassword(model.NewPassword, out strParam);

                    if (strParam != null)
                    {
                        ModelState.AddModelError("", NLanguageResource.Translate(LangHRCommon.WARNING_USERNAME_PASSWORD));
                        return View(model);
                    }
                    else
                    {
                        return JavaScript(string.Format("TransactionCompleted( );"));
                    }
                }
            }            

            return View(model);
        }

        /// <summary>
        /// Dil MetodU
        /// </summary>
        /// <param name="lang"></param>
        [HttpPost]
        public void ChangeLanguage(int lang)
        {
            LanguageTypeEnum culture = (LanguageTypeEnum)System.Enum.Parse(typeof(LanguageTypeEnum), lang.ToString());
            if(HRWebConfiguration.IsB2EPortal)
            {                
                if (culture == LanguageTypeEnum.Turkish)
                {
                    LanguageHelper.SetSessionLanguage(culture);
                }
                else if (culture == LanguageTypeEnum.Ingilis)
                {
                    LanguageHelper.SetSessionLanguage(culture);
                }
   
            }
            NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(culture);
        }


        public string GetCompanyName()
        {
            string key = "_CompanyName";
            string companyName = System.Web.HttpContext.Current.Session[key].ToString();
            return companyName;
        }

        public PayrollModeEnum GetPayrollMode()
        {
            string key = "_PayrollMode";
            PayrollModeEnum payrollMode = (PayrollModeEnum)System.Web.HttpContext.Current.Application[key];
            return payrollMode;
        }

        public int GetGroupCompanyCount()
        {
            using (GroupCompanyBusiness groupCompanyBusiness = new GroupCompanyBusiness())
            {
                return groupCompanyBusiness.GetGroupCompanyCount();
            }
        }
    }
}
