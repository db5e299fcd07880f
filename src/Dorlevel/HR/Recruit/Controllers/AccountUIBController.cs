/*
 * Runs the self-service account lifecycle for recruitment candidates: sign-up, email activation,
 * login, password reset and password change. Sign-up goes through RegisterAccount and
 * CreateAccount, which validate the model, check uniqueness within the default entity, may verify
 * identity through KpsPublicService, and save an inactive account plus a candidate record in one
 * transaction before mailing an activation link. Activation, activation-code regeneration and
 * password reset are static helpers that load the account by user name, change it, persist it and
 * then call SendEmail, which fills an HTML template and logs the send. Login opens a session only
 * for activated accounts and sends others to GetActivationCode. Errors are collected in ModelState
 * and shown by re-rendering the posted model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Recruit.Models;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Recruit.Models.Account;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.RecruitAccount;
using System.Net.Mail;
using System.Web.UI;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Web;
using Dorlevel.HR.Business.KPS;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorization(true)]
    public class AccountUIBController : NHrController
    {
        /// <summary>
        /// Injected account service; in this controller it is used only by the Login post for
        /// lookup, credential validation and the last-login update.
        /// </summary>
        private readonly IAccountBusiness _accountBusiness;

        public AccountUIBController(IAccountBusiness accountBusiness)
        {
            this._accountBusiness = accountBusiness;
        }

        public ActionResult SignUp()
        {
            return View();
        }

        [HttpPost]
        public ActionResult SignUp(CustomerSignUpModel model)
        {
            if (ModelState.IsValid)
            {
                if (RegisterAccount(model) == MembershipCreateStatus.Success)
                {
                    return Redirect("ActivateAccount");
                }
            }

            return View(model);
        }

        public ActionResult Logon()
        {
            return View();
        }

		public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(CustomerLoginDTO model)
        {
            if (ModelState.IsValid)
            {
                // The account is looked up before the password is checked, so an unknown user gets
                // its own message instead of the wrong-credentials one.
                AccountDTO account = _accountBusiness.GetAccountByUser(model.UserName);
                
                if (account == null)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CurrentAccountNotFound));
                }
                else if (_accountBusiness.ValidateUser(model.UserName, model.Password, HRWebConfiguration.DefaultEntityId))
                {
                    // Only activated accounts get a session; an unactivated one is redirected to
                    // GetActivationCode with the user name and flags as route values, and no login
                    // or cookie happens.
                    if (account.Activated)
                    {
                        LoginResult log = NAuthenticator.LogIn();
                        // A result of 99 from NAuthenticator.LogIn is shown with the
                        // locked-account message and stops the login before any account data is
                        // touched.
                        if (log.Result == 99)
                        {
                            ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CurrentAccountIsLocked));
                            return View(model);
                        }
                        
                        // The session's user info is tagged with the recruit account name and id;
                        // ChangePassword later reads AccountUserId from
                        // LogonDetail.Current.UserInfo, so it depends on this step having run at
                        // login.
                        HRUserPEntity user = ((LogonDetail)log.LogonDetail).UserInfo as HRUserPEntity;
                        user.AccountUserName = account.UserName;
                        user.AccountUserId = account.Id;

                        account.LastLoginDate = DateTime.Now;
                        _accountBusiness.UpdateAccount(account);

                        // The false argument makes the forms authentication cookie a session
                        // cookie rather than a persistent one.
                        FormsAuthentication.SetAuthCookie(LogonDetail.Current.UserName, false);

						return Redirect(Url.Action("Default", "../Recruit/HomeUIB"));
                    }
                    else
                    {
                        return RedirectToAction("GetActivationCode", "../Recruit/Account", new { FromLogin = true, UserName = model.UserName, ActivatedFromSite = true });
                    }
                }
                else
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CurrentAccountIsNullOrWrong));
                }

            }
            
            return View(model);
        }

        public ActionResult ResetPassword()
        {
            return View();
        }

        [HttpPost]
        public ActionResult ResetPassword(ResetPasswordModel model)
        {
            // TryUpdateModel rebinds the model from the request; only when binding succeeds is the
            // static ResetPassword run, and any result outside the three cases falls through to
            // re-render the form.
            if (TryUpdateModel(model))
            {
                switch (ResetPassword(model.UserName))
                {
                    case ProcessResults.Success:
                        return View("ResetPasswordSuccess");
                    case ProcessResults.UserNameNotExists:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.ResetPasswordFail));
                        return View(model);
                    case ProcessResults.Failed:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.ResetPasswordError));
                        return View(model);
                }
            }
            return View(model);
        }

        public ActionResult ActivateAccount(string name, string activationCode)
        {
            // With neither value present this is the "check your mail" page reached after sign-up
            // or a new code request, so the plain view is shown.
            if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(activationCode))
            {
                return View();
            }
            
            // Both values must be non-empty and must match the stored code; an unknown user or a
            // wrong code ends in the redirect to Home.
            if (!name.Equals(String.Empty) && !activationCode.Equals(String.Empty) && 
                Activate(name, activationCode))
            {
                // The returned error text is ignored here, so a failed confirmation mail still
                // shows the success view; SendEmail throws, though, if the account has no email.
                SendEmail(name, EmailTypes.ActivateAccountCompleted,null);

                return View("ActivateAccountSuccess");

            }

            return Redirect(Url.Action("Default", "../Recruit/Home"));
        }

        /// <summary>
        /// Compares the stored activation code with the supplied one using ordinal string equality;
        /// only a match sets Activated and commits, anything else returns false without saving.
        /// </summary>
        public static bool Activate(string userName, string activationCode)
        {
            using (NPersister persister = new NPersister())
            {
                AccountEntity account = new AccountEntity();

                account = RecruitAccountDAO.GetAccountByUser(userName);

                if (account != null && account.ActivationCode == activationCode)
                {
                    account.Activated = true;
                    persister.Save(account);
                    persister.Commit();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns CreateAccount's status into user-facing ModelState messages and returns it
        /// unchanged, except that a failed activation mail downgrades Success to ProviderError.
        /// </summary>
        MembershipCreateStatus RegisterAccount(CustomerSignUpModel model)
        {
            MembershipCreateStatus status = CreateAccount(model);

            switch (status)
            {
                case MembershipCreateStatus.Success:
                    // The account is already committed at this point; if the mail fails its error
                    // text is shown and the status becomes ProviderError, so SignUp re-renders the
                    // form instead of redirecting, and GetActivationCode can send a new code.
                    string result = SendEmail(model.UserName, EmailTypes.AccountActivation,null);
                    if (!String.IsNullOrEmpty(result))
                    {
                        ModelState.AddModelError(string.Empty, result);
                        status = MembershipCreateStatus.ProviderError;
                    }
                    break;
                case MembershipCreateStatus.DuplicateUserName:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.DuplicateUserName));                    
                    break;
                case MembershipCreateStatus.DuplicateEmail:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.DuplicateEmail));
                    break;
                case MembershipCreateStatus.InvalidPassword:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.PasswordValidationRegex));
                    break;
                case MembershipCreateStatus.ProviderError:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.LoginFailedControl));
                    break;
                // CreateAccount returns InvalidAnswer when the identity check fails, so the user
                // sees both the service's own error added under the "kps" key and this message.
                case MembershipCreateStatus.InvalidAnswer:
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.KpsWebServiceNotWorking));
                    break;
                // CreateAccount never returns these three statuses, so they add no message.
                case MembershipCreateStatus.InvalidUserName:
                    break;
                case MembershipCreateStatus.InvalidQuestion:
                    break;
                case MembershipCreateStatus.InvalidEmail:
                    break;
            }

            return status;
        }

        public MembershipCreateStatus CreateAccount(CustomerSignUpModel model)
        {
            // A bad email format is only recorded in ModelState; the IsValid check below then
            // turns it into ProviderError.
            if (!Lib.Helpers.Validation.RegExHelper.CheckEmail(model.Email))
			{
                ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangRecruit.EmailFormatErrorText));
			}

            bool showIdentityNoOnSignUp = RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).ShowIdentityNoOnSignUp;
            bool identityNoRequiredOnSignUp = RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).IdentityNoRequiredOnSignUp;

            // The TC nationality also sets UYRUGU to "TC", which is copied onto the account later.
            if (model.Nationality != null && model.Nationality.Value == NationalityEnum.TC)
            {
                model.UYRUGU = "TC";
            }
            // Nationality, identity number and birth date are required only when both settings are
            // on; with only ShowIdentityNoOnSignUp on, they stay optional.
            if (showIdentityNoOnSignUp && identityNoRequiredOnSignUp)
            {
                if (model.Nationality == null)
                    ModelState.AddModelError(string.Empty, "Lütfen uyruk seçiniz.");
                if (string.IsNullOrEmpty(model.IdentityNo))
                    ModelState.AddModelError(string.Empty, "Kimlik No sahası zorunludur.");
                if (model.DateOfBirth == null)
                    ModelState.AddModelError(string.Empty, "Doğum Tarihi sahası zorunludur.");
            }
            // Any error so far, including model binding errors from the post, returns
            // ProviderError, which RegisterAccount shows with the LoginFailedControl message.
            if (ModelState.IsValid)
            {
                // Checks run in a fixed order (unique user name, password rule, unique email), and
                // the first one that fails decides the returned status.
                if (CheckUserName(model.UserName))
                {
                    if (Encryption.CheckPassword(model.Password))
                    {
                        if (CheckEmail(model.Email))//mail kontrol eklendi
                        {
                            // The identity check runs whenever identity entry is shown and a
                            // number was given, even when it is not required; a failure returns
                            // before anything is saved.
                            if (showIdentityNoOnSignUp && !string.IsNullOrEmpty(model.IdentityNo))
                            {
                                // Identity Check
                                KpsServiceResponse kpsRes = KpsPublicService.ValidateIdentityNo(model.Nationality, model.IdentityNo, model.Name, model.Surname, model.DateOfBirth);
                                if (!kpsRes.IsValid)
                                {
                                    ModelState.AddModelError("kps", kpsRes.ErrorMessage);
                                    return MembershipCreateStatus.InvalidAnswer;
                                }
                            }

                            AccountEntity account = new AccountEntity();
                            // The account is saved first so that its generated Id can be written
                            // into candidate.AccountId; a failure in any later step rolls both
                            // records back.
                            using (NTransaction transaction = NTransaction.BeginTransaction())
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
                                    // The password is stored as an SHA-512 hash from
                                    // Encryption.EncryptSha512; ChangePassword checks the old
                                    // password by hashing it the same way.
                                    account.Password = Encryption.EncryptSha512(model.Password);
                                    account.EntityId = Convert.ToInt32(HRWebConfiguration.DefaultEntityId);
                                    // A fresh GUID becomes the activation code and the account
                                    // stays inactive until Activate receives this exact value.
                                    account.ActivationCode = Guid.NewGuid().ToString();
                                    account.Activated = false;
                                    BaseDAO.Save(account);
                                    CvCandidateEntity candidate = new CvCandidateEntity();
                                    candidate.AccountId = account.Id;
                                    candidate.CandidateName = model.Name;
                                    candidate.CandidateSurname = model.Surname;
                                    candidate.Email = account.Email;
                                    candidate.CandidateStatus = CandidateStatusEnum.OnayBekliyor;
                                    if (ModelState.IsValid)
                                        BaseDAO.Save(candidate);
                                    // The event log is tied to the candidate's id, so it is
                                    // written after the candidate save within the same
                                    // transaction.
                                    RecruitDAO.createEventLog(LogTypeEnum.AccountCreated, ObjectTypeEnum.Candidate, candidate.CandidateId, NLanguageResource.Translate(LangRecruit.SignUpCompleted));//Aday Üyelik İşlemi Tamamlandı.
                                    transaction.Commit();
                                }
                                catch
                                {
                                    transaction.Rollback();
                                    return MembershipCreateStatus.ProviderError;
                                }
                            }
                            return MembershipCreateStatus.Success;
                        }
                        else
                        {
                            return MembershipCreateStatus.DuplicateEmail;
                        }
                    }
                    else
                    {
                        return MembershipCreateStatus.InvalidPassword;
                    }
                }
                else
                {
                    return MembershipCreateStatus.DuplicateUserName;
                }
            }
            else
            {
                return MembershipCreateStatus.ProviderError;
            }
        }

        public ActionResult GetActivationCode(ActivationModel model, bool activatedFromSite = false)
        {
            ViewBag.activatedFromSite = activatedFromSite;
            // The bound model is shown only when model.Assigned() holds, otherwise an empty
            // ActivationModel; activatedFromSite goes to the view through ViewBag.
            return View(model.Assigned() ? model : new ActivationModel());
        }

        [HttpPost]
        public ActionResult GetActivationCode(FormCollection collection)
        {
            ActivationModel activation = new ActivationModel();
            // The model is bound from the request into a fresh ActivationModel; on success the
            // ActivateAccount view is rendered directly rather than redirected to.
            if (TryUpdateModel(activation))
            {
                switch (GenerateActivationCode(activation.UserName))
                {
                    case ProcessResults.Success:
                        return View("ActivateAccount");
                    case ProcessResults.UserNameNotExists:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.ResetPasswordFail));
                        return View(activation);
                    case ProcessResults.Failed:
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.AgainProcess));
                        return View(activation);
                }
            }
            return View(activation);
        }

        /// <summary>
        /// Deactivates the account and replaces its activation code, so earlier activation links
        /// stop matching in Activate; any exception while loading, saving or mailing is swallowed
        /// and reported as Failed.
        /// </summary>
        public static ProcessResults GenerateActivationCode(string userName)
        {
            try
			{
                AccountEntity account = RecruitAccountDAO.GetAccountByUser(userName);
                // An account with an empty email is reported as UserNameNotExists, since no
                // activation mail could reach it.
                if (!account.Email.Equals(String.Empty))
                {
                    using (NPersister persister = new NPersister())
                    {
                        account.Activated = false;
                        account.ActivationCode = Guid.NewGuid().ToString();
                        persister.Update(account);
                        persister.Commit();
                        // The mail result is not checked; Success is returned even if sending
                        // failed.
                        string activationEmail = SendEmail(userName, EmailTypes.AccountActivation,null);
                    }
                    return ProcessResults.Success;
                }
                else
                {
                    return ProcessResults.UserNameNotExists;
                }
			}
			catch
			{
			}
            return ProcessResults.Failed;
        }

        /// <summary>
        /// Generates a 6-character password, stores its hash, mails the plain password and then
        /// stamps LastPasswordDate; Commit is reached only when every step succeeds, and any
        /// exception yields Failed.
        /// </summary>
        public static ProcessResults ResetPassword(string userName)
        {
            using (NPersister persister = new NPersister())
            {
                AccountEntity account = RecruitAccountDAO.GetAccountByUser(userName);
                // A lookup for which Assigned() is false returns UserNameNotExists without
                // touching anything.
                if (account.Assigned())
                {
                    try
                    {
                        string newpassword = Encryption.GeneratePassword(6);
                        account.Password = Encryption.EncryptSha512(newpassword);
                        persister.Save(account);
                        SendEmail(userName, EmailTypes.ResetPassword, newpassword);

                        // The account is loaded again through BaseDAO and updated separately to
                        // set LastPasswordDate, before the persister's commit.
                        AccountEntity accountView = BaseDAO.Get<AccountEntity>(account.Id);
                        accountView.LastPasswordDate = DateTime.Now;
                        BaseDAO.Update(accountView);

                        persister.Commit();
                        return ProcessResults.Success;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    return ProcessResults.UserNameNotExists;
                }
            }
            return ProcessResults.Failed;
        }

		public ActionResult ChangePassword()
		{
			return View();
		}

		[HttpPost]
		public ActionResult ChangePassword(ChangePasswordModel model)
		{
			// The confirmation mismatch is checked first, before any account is loaded.
			if (model.NewPassword != model.ConfirmNewPassword)
			{
				ModelState.AddModelError("", "Yeni şifreniz ile tekrarı uyuşmamaktadır. Lütfen yeni şifrenizi tekrar giriniz.");
				return View();
			}

			// The account id comes from the session's user info, which Login fills with
			// AccountUserId.
			var account = BaseDAO.Get<AccountEntity>((LogonDetail.Current.UserInfo as HRUserPEntity).AccountUserId);
			// The old password is checked by comparing its SHA-512 hash with the stored hash.
			if (account.Assigned() && account.Password != Encryption.EncryptSha512(model.OldPassword))
			{
				ModelState.AddModelError("", "Eski şifrenizi yanlış ya da eksik girdiniz. Lütfen, şifrenizi tekrar giriniz.");
				return View();
			}

			// The new password is saved only if ModelState is valid and the account was found;
			// otherwise the form is shown again.
			if (ModelState.IsValid && account.Assigned())
			{
				account.Password = Encryption.EncryptSha512(model.NewPassword);
				account.LastPasswordDate = DateTime.Now;
				BaseDAO.Update(account);
				AddNotification("Şifreniz Başarıyla Değiştirildi.", ControllerNotificationType.Success);
				return Redirect(Url.Action("Default", "../Recruit/Home"));
			}
			return View();
		}

		public bool CheckIdentiyNo(string identityNo)
        {
            // Returns true when no account in the default entity has this identity number.
            return BaseDAO.Count<AccountEntity>(m => m.IdentityNo == identityNo && m.EntityId == HRWebConfiguration.DefaultEntityId) == 0;
        }

        public bool CheckUserName(string userName)
        {
            // Returns true when the user name is not yet used within the default entity;
            // CreateAccount treats false as DuplicateUserName.
            return BaseDAO.Count<AccountEntity>(m => m.UserName == userName && m.EntityId == HRWebConfiguration.DefaultEntityId) == 0;
        }

        public bool CheckEmail(string email)
        {
            // Returns true when the email is not yet used within the default entity; CreateAccount
            // treats false as DuplicateEmail.
            return BaseDAO.Count<AccountEntity>(m => m.Email == email && m.EntityId == HRWebConfiguration.DefaultEntityId) == 0;
        }

        private static string GetActivationInfoBody(AccountEntity account)
        {
            // The absolute link is lowercased in full; Guid.ToString() already gives lowercase
            // hex, so the activation code in the link still equals the stored one.
            var lowerCaseActivationLink = GetUrl("ActivateAccount", "../Recruit/Account", new { name = account.UserName, activationCode = account.ActivationCode }).ToLowerInvariant();
            // Content Html load from file
            return FileManager.GetEmailHTMLContent(EmailTypes.AccountActivation).Replace("@ActivationLink@", lowerCaseActivationLink).Replace("@UserName@", account.Name + " " + account.Surname);
        }
        /// <summary>
        /// Fills the activation-completed template with the user name, full name and email.
        /// </summary>
        private static string GetActivateAccountCompletedInfoBody(AccountEntity account)
        {
            // Content Html load from file
            return FileManager.GetEmailHTMLContent(EmailTypes.ActivateAccountCompleted).Replace("@UserName@", account.UserName).Replace("@NameSurname@", account.Name + " " + account.Surname).Replace("@Email@", account.Email);
        }

        /// <summary>
        /// Fills the reset template with a link carrying the current activation code, the full
        /// name, the plain new password and an absolute login link.
        /// </summary>
        private static string GetResetPasswordInfoBody(AccountEntity account, string newpassword)
        {
            var lowerCaseActivationLink = GetUrl("ResetPassword", "Account", new { name = account.UserName, activationCode = account.ActivationCode }).ToLowerInvariant();
            // Content Html load from file
            var content = FileManager.GetEmailHTMLContent(EmailTypes.ResetPassword);
            var loginLink = GetUrl("Logon", "../Recruit/Account", new { }).ToLowerInvariant();
            return content.Replace("@ActivationLink@", lowerCaseActivationLink).Replace("@NameSurname@", account.Name + " " + account.Surname).Replace("@NewPassword@", newpassword).Replace("@LoginLink@", loginLink);
        }

        public static string GetUrl(string action, string controller, object routeValues)
        {
            // Builds the URL from HttpContext.Current, so these static helpers work only while a
            // request is being handled; passing a protocol makes Action return an absolute http
            // URL.
            var urlHelper = new UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);
            var url = urlHelper.Action(action, controller, routeValues, "http");

            return url;
        }

        /// <summary>
        /// Returns an empty string when the mail is sent and the exception text when sending fails,
        /// but throws when the account has no email; callers must deal with both outcomes.
        /// </summary>
        private static string SendEmail(string userName, EmailTypes emailTypes,string newPassword)
        {
            AccountEntity account = RecruitAccountDAO.GetAccountByUser(userName);
            if (String.IsNullOrEmpty(account.Email)) throw new Exception(NLanguageResource.Translate(LangRecruit.EmailNotFound));
            string messageBody = null;
            string messageTitle = null;
            // An email type outside the three cases leaves body and title null.
            switch (emailTypes)
            {
                case EmailTypes.AccountActivation:
                    messageBody = GetActivationInfoBody(account);
                    messageTitle = "Hesap Aktivasyonu";
                    break;
                case EmailTypes.ActivateAccountCompleted:
                    messageBody = GetActivateAccountCompletedInfoBody(account);
                    messageTitle = "Hesap Aktivasyon İşlemi Tamamlandı";
                    break;
                case EmailTypes.ResetPassword:
                    messageBody = GetResetPasswordInfoBody(account, newPassword);
                    messageTitle = "Şifre Değişikliği";
                    break;
            }

            MailMessage email = new MailMessage();
            try
            {
                // The sender address comes from the recruit settings; an invalid value makes the
                // MailAddress constructor throw into the catch below.
                string recrMail = Lib.SettingsHelper.Instance.RecruitSenderEmail;
                email.From = new MailAddress(recrMail);
                email.To.Add(new MailAddress(account.Email));
                email.Subject = messageTitle;
                email.Body = messageBody;
                SendEmailDAO.SendEMail(email);
                try
                {
                    // A failure to write the success log is swallowed so that a sent mail is never
                    // reported as failed.
                    SendEmailDAO.AddMailLogToMsg(email, emailTypes.ToString(), userName.ToString(), 0, 0, true);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The failure is logged with the exception message appended to the type name;
                    // a logging error is swallowed so the original error text is still returned.
                    SendEmailDAO.AddMailLogToMsg(email, emailTypes.ToString() + " - " + ex.Message.ToString(), userName.ToString(), 0, 0, false);
                }
                catch (Exception)
                {
                }
                return ex.ToString();
            }
            return String.Empty;
        }
    }
}
