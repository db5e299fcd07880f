using System;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.RecruitAccount;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Recruit.Models;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.KPS;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Recruit.Models.Account;
using System.Linq.Expressions;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorization(true)]
    public class AccountController : NHrController
    {
        // GET: /Account/SignUp
        public ActionResult SignUp()
        {
            return View();
        }

        // POST: /Account/SignUp
        [HttpPost]
        public ActionResult SignUp(CustomerSignUpModel model)
        {
            if (ModelState.IsValid)
            {
                MembershipCreateStatus createStatus = RegisterAccount(model);
                switch (createStatus)
                {
                    case MembershipCreateStatus.Success:
                        return Redirect("ActivateAccount");
                }
            }
            // If we got this far, something failed, redisplay form
            return View(model);
        }

        // GET: /Account/Logon
        public ActionResult Logon()
        {
            return View();
        }

        public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(CustomerLogOnModel model)
        {
            if (ModelState.IsValid)
            {
                var account = RecruitAccountDAO.GetAccountByUser(model.UserName);
                if (account == null)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.LoginResult_WrongUserName));
                }
                else
                {
                    if (ValidateUser(model.UserName, model.Password))
                    {
                        if (account.Activated == false)
                        {
                            return RedirectToAction("GetActivationCode", "../Recruit/Account", new { activatedFromSite = true, userName = model.UserName, fromLogin = true });
                        }
                        else
                        {
                            var result = Dorlevel.Framework.Core.Security.Authentication.NAuthenticator.LogIn();

                            if (result.Result == 99)
                            {
                                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.TenantNotValid));
                                return View(model);
                            }

                            HRUserPEntity hrUser = ((LogonDetail)result.LogonDetail).UserInfo as HRUserPEntity;
                            hrUser.AccountUserName = account.UserName;
                            hrUser.AccountUserId = account.Id;
                            account.LastLoginDate = DateTime.Now;
                            BaseDAO.Update(account);

                            FormsAuthentication.SetAuthCookie(LogonDetail.Current.UserName, false);

                            return Redirect(Url.Action("Default", "../Recruit/Home"));
                        }

                    }
                    else
                    {
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.LoginResult_WrongPassword));
                    }
                }
            }
            return View(model);
        }

        #region ResetPassword

        // GET: /Account/ResetPassword
        public ActionResult ResetPassword()
        {
            return View();
        }

        // POST: /Account/ResetPassword
        [HttpPost]
        public ActionResult ResetPassword(ResetPasswordModel model)
        {
            if (this.TryUpdateModel(model))
            {
                ProcessResults results = ResetPassword(model.UserName);
                switch (results)
                {
                    case ProcessResults.Success:
                        return View("ResetPasswordSuccess");
                    case ProcessResults.UserNameNotExists:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.UserNameNotExists));
                        return View(model);
                    case ProcessResults.Failed:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.PasswordResetProblem));
                        return View(model);

                    default:
                        break;
                }
            }
            return View(model);
        }

        #endregion
        #region".....ACTIVATEACCOUNT.........."
        public ActionResult ActivateAccount(string name, string activationCode)
        {
            if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(activationCode))
            {
                return View();
            }
            else if (!name.Equals(string.Empty) && !activationCode.Equals(string.Empty) && Activate(name, activationCode))
            {
                SendEmail(name, EmailTypes.ActivateAccountCompleted, null);
                return View("ActivateAccountSuccess");
            }

            return Redirect(Url.Action("Default", "../Recruit/Home"));
        }

        public static bool Activate(string userName, string activationCode)
        {
            using (NPersister nPersister = new NPersister())
            {
                AccountEntity account = new AccountEntity();
                account = RecruitAccountDAO.GetAccountByUser(userName);

                if (account != null && account.ActivationCode == activationCode)
                {
                    account.Activated = true;
                    nPersister.Save(account);
                    nPersister.Commit();

                    return true; // Successfuly activated
                }
            }

            return false; // Activation no was not found
        }

        #endregion


        #region".........Account.........."
        private MembershipCreateStatus RegisterAccount(CustomerSignUpModel model)
        {
            MembershipCreateStatus createStatus = CreateAccount(model);
            switch (createStatus)
            {
                case MembershipCreateStatus.Success:
                    string errorResult = SendEmail(model.UserName, EmailTypes.AccountActivation, null);
                    if (!string.IsNullOrEmpty(errorResult))
                    {
                        ModelState.AddModelError(string.Empty, errorResult);
                        createStatus = MembershipCreateStatus.ProviderError;
                    }
                    break;

                case MembershipCreateStatus.DuplicateUserName:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.MsgDuplicateUserName));
                    break;

                case MembershipCreateStatus.DuplicateEmail:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.MsgDuplicateEmail));
                    break;

                case MembershipCreateStatus.InvalidPassword:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.MsgInvalidPassword));
                    break;
                case MembershipCreateStatus.ProviderError:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.MsgProviderError));
                    break;
                case MembershipCreateStatus.InvalidAnswer:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.MsgInvalidIdentityNumber));
                    break;
                #region Empty

                case MembershipCreateStatus.UserRejected:
                    break;
                case MembershipCreateStatus.InvalidUserName:
                    break;
                case MembershipCreateStatus.InvalidQuestion:
                    break;
                case MembershipCreateStatus.InvalidEmail:
                    break;
                default:
                    break;

                #endregion
            }

            return createStatus;
        }

        public MembershipCreateStatus CreateAccount(CustomerSignUpModel model)
        {

            bool emailIsValid = RegExHelper.CheckEmail(model.Email);

            if (!emailIsValid)
            {
                ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.IsNotValid));
            }


            bool showIdentityNo = RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).ShowIdentityNoOnSignUp;
            bool identityNoRequired = RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).IdentityNoRequiredOnSignUp;

            if (model.Nationality == NationalityEnum.TC)
            {
                model.UYRUGU = "TC";
            }
            if (showIdentityNo)
            {
                if (identityNoRequired)
                {
                    if (!model.Nationality.HasValue)
                    {
                        ModelState.AddModelError(string.Empty, "Lütfen uyruk seçiniz.");
                    }
                    if (string.IsNullOrEmpty(model.IdentityNo))
                    {
                        ModelState.AddModelError(string.Empty, "Kimlik No sahası zorunludur.");
                    }

                    if (model.DateOfBirth == null)
                    {
                        ModelState.AddModelError(string.Empty, "Doğum Tarihi sahası zorunludur.");
                    }
                }
            }

            if (ModelState.IsValid)
            {
                // Check user name
                bool userNameIsAvailable = CheckUserName(model.UserName);
                if (!userNameIsAvailable)
                {
                    return MembershipCreateStatus.DuplicateUserName;
                }

                //check password
                bool passwordIsValid = Encryption.CheckPassword(model.Password);
                if (!passwordIsValid)
                {
                    return MembershipCreateStatus.InvalidPassword;
                }

                // Check Email
                bool emailIsAvailable = CheckEmail(model.Email);
                if (!emailIsAvailable)
                {
                    return MembershipCreateStatus.DuplicateEmail;
                }

                if (showIdentityNo && !string.IsNullOrEmpty(model.IdentityNo))
                {
                    var validationResult = KpsPublicService.ValidateIdentityNo(model.Nationality, model.IdentityNo, model.Name, model.Surname, model.DateOfBirth);
                    if (!validationResult.IsValid)
                    {
                        ModelState.AddModelError("kps", validationResult.ErrorMessage);
                        return MembershipCreateStatus.InvalidAnswer;
                    }

                }
                // Create Account
                AccountEntity account = new AccountEntity();
                using (NTransaction tx = NTransaction.BeginTransaction())
                {
                    try
                    {
                        account.UserName = model.UserName;
                        account.Name = model.Name;
                        account.Surname = model.Surname;
                        account.IdentityNo = model.IdentityNo;
                        account.DateOfBirth = model.DateOfBirth;
                        account.UYRUGU = model.UYRUGU;
                        account.Nationality = model.Nationality;
                        account.Email = model.Email;
                        account.Password = Encryption.EncryptSha512(model.Password);
                        account.EntityId = Convert.ToInt32(HRWebConfiguration.DefaultEntityId);
                        account.ActivationCode = Guid.NewGuid().ToString();
                        account.Activated = false;

                        BaseDAO.Save(account);


                        var candidate = new CvCandidateEntity();
                        candidate.AccountId = account.Id;
                        candidate.CandidateName = model.Name;
                        candidate.CandidateSurname = model.Surname;
                        candidate.Email = account.Email;
                        candidate.CandidateStatus = CandidateStatusEnum.Candidate;
                        if (ModelState.IsValid)
                        {
                            BaseDAO.Save(candidate);
                        }
                        RecruitDAO.createEventLog(LogTypeEnum.AccountCreated, ObjectTypeEnum.Candidate, candidate.CandidateId, NLanguageResource.Translate(LangRecruit.customer_signed));


                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        return MembershipCreateStatus.ProviderError;

                    }

                }

                return MembershipCreateStatus.Success;
            }
            return MembershipCreateStatus.ProviderError;
        }

        #endregion

        #region".........ResetPassword........."
        // GET: /Account/GetActivationCode
        public ActionResult GetActivationCode(ActivationModel model, bool activatedFromSite = false)
        {
            ViewBag.activatedFromSite = activatedFromSite;
            return View(model.Assigned() ? model : new ActivationModel());
        }

        [HttpPost]
        public ActionResult GetActivationCode(FormCollection collection)
        {
            ActivationModel model = new ActivationModel();

            if (TryUpdateModel(model))
            {
                ProcessResults results = GenerateActivationCode(model.UserName);

                switch (results)
                {
                    case ProcessResults.Success:
                        return View("ActivateAccount");
                    case ProcessResults.UserNameNotExists:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.UserNameNotExists));
                        return View(model);
                    case ProcessResults.Failed:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.ActivationCodeCouldNotGenerate));
                        return View(model);
                    default:
                        break;
                }
            }

            return View(model);
        }
        public static ProcessResults GenerateActivationCode(string userName)
        {
            try
            {
                var account = RecruitAccountDAO.GetAccountByUser(userName);

                if (!account.Email.Equals(string.Empty))
                {
                    using (NPersister nPersister = new NPersister())
                    {
                        account.Activated = false;
                        account.ActivationCode = Guid.NewGuid().ToString();
                        nPersister.Update(account);
                        nPersister.Commit();

                        SendEmail(userName, EmailTypes.AccountActivation, null);
                    }

                    return ProcessResults.Success;
                }

                return ProcessResults.UserNameNotExists;
            }
            catch
            {

            }

            return ProcessResults.Failed;
        }

        public static ProcessResults ResetPassword(string userName)
        {
            using (NPersister nPersister = new NPersister())
            {
                AccountEntity account = RecruitAccountDAO.GetAccountByUser(userName);
                if (account.Assigned())
                {
                    try
                    {
                        string generatedPassword = Encryption.GeneratePassword(6);
                        account.Password = Encryption.EncryptSha512(generatedPassword);
                        nPersister.Save(account);
                        SendEmail(userName, EmailTypes.ResetPassword, generatedPassword);
                        AccountEntity entity = BaseDAO.Get<AccountEntity>(account.Id);
                        entity.LastPasswordDate = DateTime.Now;
                        BaseDAO.Update(entity);
                        nPersister.Commit();

                        return ProcessResults.Success;
                    }
                    catch { }
                }
                else
                    return ProcessResults.UserNameNotExists;

                return ProcessResults.Failed;
            }
        }
        #endregion
        #region "Password Change"
        /// <summary>
        /// Password Change
        /// </summary>
        public ActionResult ChangePassword()
        {
            return View();
        }

        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel model)
        {
            if (model.NewPassword != model.ConfirmNewPassword)
            {
                ModelState.AddModelError("", "Yeni şifreniz ile tekrarı uyuşmamaktadır. Lütfen yeni şifrenizi tekrar giriniz.");
                return View();
            }

            var accountEntity = BaseDAO.Get<AccountEntity>(((HRUserPEntity)LogonDetail.Current.UserInfo).AccountUserId);

            if (accountEntity.Assigned())
                if (accountEntity.Password != Encryption.EncryptSha512(model.OldPassword))
                {
                    ModelState.AddModelError("", "Eski şifrenizi yanlış ya da eksik girdiniz. Lütfen, şifrenizi tekrar giriniz.");
                    return View();
                }

            if (ModelState.IsValid)
                if (accountEntity.Assigned())
                {
                    accountEntity.Password = Encryption.EncryptSha512(model.NewPassword);
                    accountEntity.LastPasswordDate = System.DateTime.Now;
                    BaseDAO.Update(accountEntity);

                    this.AddNotification("Şifreniz Başarıyla Değiştirildi.",
                        ControllerNotificationType.Success);

                    return Redirect(Url.Action("Default", "../Recruit/Home"));
                }

            return View();
        }
        #endregion

        #region".........Validation.........."
        /// <summary>
        /// Check login informations
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ValidateUser(string userName, string password)
        {
            Expression<Func<AccountEntity, bool>> expression;
            if (userName.Contains('@'))
            {
                expression = m => m.Email == userName && m.Password == Encryption.EncryptSha512(password) && m.EntityId == HRWebConfiguration.DefaultEntityId;
                return BaseDAO.Count(expression) > 0;
            }

            expression = m => m.UserName == userName && m.Password == Encryption.EncryptSha512(password) && m.EntityId == HRWebConfiguration.DefaultEntityId;
            return BaseDAO.Count(expression) > 0;
        }

        /// <summary>
        /// Check user identity no in database
        /// </summary>
        /// <param name="identityNo"></param>
        /// <returns></returns>
        public bool CheckIdentiyNo(string identityNo)
        {
            Expression<Func<AccountEntity, bool>> expression = m => m.IdentityNo == identityNo && m.EntityId == HRWebConfiguration.DefaultEntityId;
            return BaseDAO.Count(expression) == 0;
        }

        /// <summary>
        /// Check user name availability in database
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public bool CheckUserName(string userName)
        {
            Expression<Func<AccountEntity, bool>> expression = m => m.UserName == userName && m.EntityId == HRWebConfiguration.DefaultEntityId;
            return BaseDAO.Count(expression) == 0;
        }

        /// <summary>
        /// Check Email availability in database
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public bool CheckEmail(string email)
        {
            Expression<Func<AccountEntity, bool>> expression = m => m.Email == email && m.EntityId == HRWebConfiguration.DefaultEntityId;
            return BaseDAO.Count(expression) == 0;
        }
        #endregion

        #region"...........Email............"
        private static string GetActivationInfoBody(AccountEntity account)
        {
            var activationLink = GetUrl("ActivateAccount", "../Recruit/Account", new { name = account.UserName, activationCode = account.ActivationCode }).ToLowerInvariant();

            string bodyHtml = FileManager.GetEmailHTMLContent(EmailTypes.AccountActivation);
            bodyHtml = bodyHtml.Replace("@ActivationLink@", activationLink);
            bodyHtml = bodyHtml.Replace("@UserName@", account.Name + ' ' + account.Surname);

            return bodyHtml;
        }
        private static string GetActivateAccountCompletedInfoBody(AccountEntity account)
        {
            string bodyHtml = FileManager.GetEmailHTMLContent(EmailTypes.ActivateAccountCompleted);
            bodyHtml = bodyHtml.Replace("@UserName@", account.UserName);
            bodyHtml = bodyHtml.Replace("@NameSurname@", account.Name + ' ' + account.Surname);
            bodyHtml = bodyHtml.Replace("@Email@", account.Email);
            return bodyHtml;
        }

        private static string GetResetPasswordInfoBody(AccountEntity account, string newpassword)
        {
            var activationLink = GetUrl("ResetPassword", "Account", new { name = account.UserName, activationCode = account.ActivationCode }).ToLowerInvariant();

            string bodyHtml = FileManager.GetEmailHTMLContent(EmailTypes.ResetPassword);

            var loginLinkUrl = GetUrl("Logon", "../Recruit/Account", new { }).ToLowerInvariant();

            bodyHtml = bodyHtml.Replace("@ActivationLink@", activationLink);
            bodyHtml = bodyHtml.Replace("@NameSurname@", account.Name + ' ' + account.Surname);
            bodyHtml = bodyHtml.Replace("@NewPassword@", newpassword);
            bodyHtml = bodyHtml.Replace("@LoginLink@", loginLinkUrl);

            return bodyHtml;
        }
        public static string GetUrl(string action, string controller, object routeValues)
        {
            UrlHelper urlHelper = new UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);
            return urlHelper.Action(action, controller, routeValues, "http");
        }


        private static string SendEmail(string userName, EmailTypes emailTypes, string newPassword)
        {
            AccountEntity account = RecruitAccountDAO.GetAccountByUser(userName);

            if (string.IsNullOrEmpty(account.Email))
            {
                throw new Exception(NLanguageResource.Translate(LangRecruit.UserNameNotExists));
            }

            string body = null;
            string subject = null;

            switch (emailTypes)
            {
                case EmailTypes.AccountActivation:
                    body = GetActivationInfoBody(account);
                    subject = "Hesap Aktivasyonu";
                    break;

                case EmailTypes.ActivateAccountCompleted:
                    body = GetActivateAccountCompletedInfoBody(account);
                    subject = "Hesap Aktivasyon İşlemi Tamamlandı";
                    break;

                case EmailTypes.ResetPassword:
                    body = GetResetPasswordInfoBody(account, newPassword);
                    subject = "Şifre Değişikliği";
                    break;
            }

            string fromMail = SettingsHelper.Instance.RecruitSenderEmail;

            try
            {
                SendEmailDAO.SendEMail(new MailMessage
                {
                    From = new MailAddress(fromMail),
                    To = { new MailAddress(account.Email) },
                    Subject = subject,
                    Body = body
                });
            }
            catch (Exception e)
            {
                return e.ToString();
            }

            return string.Empty;
        }
        #endregion
    }
}
