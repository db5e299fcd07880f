/*
 * Handles candidate sign-in and sign-up on the recruiting site through Twitter, Facebook and
 * LinkedIn. Twitter goes through an OAuth round trip with TweetSharp (Auth, then the
 * SignInWithTwitter callback, then TwitterLogOn), while Facebook and LinkedIn actions receive the
 * provider id and profile fields as request parameters. A provider id that matches a stored
 * account goes to LogIn. A new id gets a prefilled CustomerSignUpModel form, and its post goes to
 * one of three near-identical CreateAccount variants. Each variant saves an AccountEntity and a
 * CvCandidateEntity, writes an event log entry and signs the user in. AddCreateStatusError turns
 * their MembershipCreateStatus result into a form error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TweetSharp;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.RecruitAccount;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using System.Web.Security;
using Dorlevel.HR.Recruit.Models;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorizationAttribute(true)]
    public class TwitterController : NHrController
    {
        #region Aday üyelik işlemleri için gerekli fonksiyonlar

        /// <summary>
        /// Kullanıcı adının veritabanında olup olmadığını kontrol eder.
        /// </summary>
        public bool CheckUserName(string userName)
        {
            // Returns true when the name is free, not when it exists. Only accounts under
            // HRWebConfiguration.DefaultEntityId count, so the same name under another entity id
            // does not block it.
            if (BaseDAO.Count<AccountEntity>(m => m.UserName == userName && m.EntityId == HRWebConfiguration.DefaultEntityId) == 0) return true;
            else return false;
        }

        /// <summary>
        /// Email'in veritabanında olup olmadığını kontrol eder.
        /// </summary>
        public bool CheckEmail(string email)
        {
            // Like CheckUserName, true means no account under DefaultEntityId has this email yet.
            if (BaseDAO.Count<AccountEntity>(m => m.Email == email && m.EntityId == HRWebConfiguration.DefaultEntityId) == 0) return true;
            else return false;
        }

        /// <summary>
        /// Gerekli doğrulamalardan sonra kullanıcıyı sisteme dahil eder
        /// </summary>
        ActionResult LogIn(AccountEntity account)
        {
            // An inactive account is not signed in; it falls through to the same home redirect as
            // a successful login. The account must not be null, so the Facebook and LinkedIn login
            // actions depend on the id matching a stored account.
            if (account.Activated)
            {
                LoginResult result = NAuthenticator.LogIn();
                // A Result of 99 gets the LangRecruit.ErrorLoginForeignAccount message and a
                // redirect home, before any user info is read or the account is updated.
                if (result.Result == 99)
                {
                    ModelState.AddModelError("", LangRecruit.ErrorLoginForeignAccount.Translate());
                    return Redirect(Url.Action("Default", "../Recruit/Home"));
                }
                // the signed-in candidate's account, as AccountController.Login sets it (the CV and application pages read it)
                var hrUser = ((LogonDetail)result.LogonDetail).UserInfo as Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity;
                // The session's user info is tied to this recruit account by name and id.
                hrUser.AccountUserName = account.UserName;
                hrUser.AccountUserId = account.Id;
                // LastLoginDate is stamped and saved on each successful sign-in through this
                // method.
                account.LastLoginDate = DateTime.Now;
                BaseDAO.Update(account);
                return Redirect(Url.Action("Default", "../Recruit/Home"));
            }
            return Redirect(Url.Action("Default", "../Recruit/Home"));
        }
        #endregion

        #region Twitter İşlemleri
        #region tw
        /// <summary>
        /// Twitter sayfasına yönlendirir.
        /// </summary>
        public ActionResult Auth()
        {
            // A TwitterService built from the configured consumer key and secret gets a request
            // token and sends the browser to Twitter's authentication page. After the user
            // approves, Twitter returns to SignInWithTwitter.
            var service = new TwitterService(HRWebConfiguration.TwitterConsumerKey, HRWebConfiguration.TwitterConsumerSecret);
            OAuthRequestToken requestToken = service.GetRequestToken(HRWebConfiguration.TwitterToken);
            Uri uri = service.GetAuthenticationUrl(requestToken);
            return Redirect(uri.ToString());
        }
        #endregion
        /// <summary>
        /// Twitter Login
        /// </summary>
        public ActionResult SignInWithTwitter(string oauth_token, string oauth_verifier)
        {
            // oauth_token and oauth_verifier are the query parameters OAuth 1.0a adds to the
            // callback. The request token is rebuilt from the token string alone, because no token
            // secret is kept between Auth and this callback.
            var requestToken = new OAuthRequestToken { Token = oauth_token };

            var service = new TwitterService(HRWebConfiguration.TwitterConsumerKey, HRWebConfiguration.TwitterConsumerSecret);

            // This exchanges the approved request token for an access token. AuthenticateWith then
            // signs the following calls with it, and VerifyCredentials returns the Twitter profile
            // of the signed-in user.
            OAuthAccessToken access = service.GetAccessToken(requestToken, oauth_verifier);

            service.AuthenticateWith(access.Token, access.TokenSecret);

            var tUser = service.VerifyCredentials(new VerifyCredentialsOptions());

            return TwitterLogOn(tUser);

        }
        /// <summary>
        /// Twitter ile sisteme giriş yapılması
        /// </summary>
        public ActionResult TwitterLogOn(TwitterUser tUser)
        {
            // Accounts are matched on the numeric Twitter user id stored as a string in TwitterID,
            // not on the screen name, which can change.
            AccountEntity account = RecruitAccountDAO.GetAccountByTwitter(tUser.Id.ToString());
            if (account == null)
            {
                CustomerSignUpModel user = new CustomerSignUpModel();
                user.UserName = tUser.ScreenName;
                // The display name is split on single spaces; the last piece becomes the surname
                // and every earlier piece is added to Name with a trailing space. For example,
                // "Ali Veli Kaya" gives Surname "Kaya" and Name "Ali Veli ". A one-word name sets
                // only Name.
                string[] names = tUser.Name.Split(' ');
                if (names.Length == 1)
                {
                    user.Name = names.ElementAt(0);
                }
                else if (names.Length > 1)
                {
                    user.Surname = names.ElementAt(names.Length - 1);
                    for (int i = 0; i < names.Length - 1; i++)
                        user.Name = user.Name + names.ElementAt(i) + " ";
                }
                // Password and ConfirmPassword are filled in so the sign-up form's password fields
                // carry values. Email is left for the user, since it is not taken from the Twitter
                // profile here.
                user.Password = "1234567";
                user.ConfirmPassword = user.Password;
                // TwitterUserId goes through the form, so the posted model can store it as
                // TwitterID when the account is created.
                user.TwitterUserId = tUser.Id.ToString();
                return View(user);
            }
            else
            {
                return LogIn(account);
            }
        }

        [HttpPost]
        public ActionResult SignInWithTwitter(CustomerSignUpModel user)
        {
            // A successful sign-up goes home. Otherwise AddCreateStatusError has already added the
            // error, and the form is shown again with the posted values.
            if (AddCreateStatusError(CreateAccount(user)) == MembershipCreateStatus.Success)
                return Redirect(Url.Action("Default", "../Recruit/Home"));
            return View(user);
        }


        /// <summary>
        /// Aday üyelik yapması için gerekli işlemler
        /// </summary>
        public MembershipCreateStatus CreateAccount(CustomerSignUpModel model)
        {
            // ModelState must already be valid from model binding of the posted form; otherwise
            // nothing is saved and ProviderError is returned.
            if (ModelState.IsValid)
            {
                int i = 2;
                String userNameEx = model.UserName;
                // This finds a free user name by adding a counter, rebuilt from the original name
                // each time so suffixes don't pile up. For example, if "ayse" and "ayse2" are
                // taken, the result is "ayse3". A free name is kept unchanged.
                while (!CheckUserName(userNameEx))
                {
                    userNameEx = model.UserName;
                    userNameEx = userNameEx + i;
                    i++;
                }
                model.UserName = userNameEx;
                // The name is checked once more after the loop. DuplicateUserName is returned only
                // if it is taken by the time of this check.
                if (CheckUserName(model.UserName))
                {
                    // Encryption.CheckPassword decides whether the password is acceptable. Only
                    // its SHA-512 result from EncryptSha512 is stored.
                    if (Encryption.CheckPassword(model.Password))
                    {
                        if (CheckEmail(model.Email))
                        {
                            AccountEntity account = new AccountEntity();
                            account.UserName = model.UserName;
                            account.Name = model.Name;
                            account.Surname = model.Surname;
                            account.Email = model.Email;
                            account.Password = Encryption.EncryptSha512(model.Password);
                            account.EntityId = Convert.ToInt32(HRWebConfiguration.DefaultEntityId);
                            // The account is created already activated, so the LogIn call below
                            // signs it in at once. The activation code is still filled with a new
                            // GUID.
                            account.ActivationCode = Guid.NewGuid().ToString();
                            account.Activated = true;
                            account.TwitterID = model.TwitterUserId;
                            BaseDAO.Save(account);
                            // The candidate record is built after the account is saved and takes
                            // its AccountId from account.Id. The candidate pages reach the account
                            // through this link.
                            CvCandidateEntity candidate = new CvCandidateEntity
                            {
                                AccountId = account.Id,
                                CandidateName = model.Name,
                                CandidateSurname = model.Surname,
                                Email = account.Email,
                                CandidateStatus = CandidateStatusEnum.Candidate
                            };
                            BaseDAO.Save(candidate);
                            // The log entry refers to the new candidate by CandidateId and is
                            // written after the candidate is saved.
                            RecruitDAO.createEventLog(LogTypeEnum.AccountCreated, ObjectTypeEnum.Candidate, candidate.CandidateId, LangRecruit.Registered.Translate()); // 1 yeni kayıt - modüle göre degisiyor
                            // LogIn's ActionResult is discarded here. Only its sign-in side
                            // effects matter, and the calling action decides the redirect itself.
                            LogIn(account);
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
        #endregion

        #region fb


        /// <summary>
        /// Geçici olarak twitter girişi ile ilgili işlemler için eklendi
        /// </summary>
        public static void TwitterLogOut()
        {
            var service = new TwitterService(HRWebConfiguration.TwitterConsumerKey, HRWebConfiguration.TwitterConsumerSecret);
        }

        /// <summary>
        /// Facebook ile sisteme giriş yapılması
        /// </summary>
        public bool FacebookLogOn(string facebookID)
        {
            // Reports only whether an account with this Facebook id exists; it does not sign
            // anyone in.
            AccountEntity account = RecruitAccountDAO.GetAccountByFacebookId(facebookID);
            if (account != null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Facebook'ta daha önce girilmiş ise login yaptırır
        /// </summary>
        [HttpPost]
        public ActionResult FacebookLogIn(string facebookID)
        {
            // Goes straight to LogIn, so facebookID has to match a stored account.
            AccountEntity account = RecruitAccountDAO.GetAccountByFacebookId(facebookID);
            return LogIn(account);
        }

        /// <summary>
        /// Facebook'ta ilk defa gizilmiş ise üyelik formu açılır
        /// </summary>
        public ActionResult FacebookSignUp(CustomerSignUpModel model)
        {
            if (model.UserName == null)
            {
                string[] emailName = model.Email.Split('@');
                ModelState.Remove("UserName");
                model.UserName = emailName[0];
            }
            if (ModelState.IsValid)
            {
                // RegisterAccount creates the account through FacebookCreateAccount and puts any
                // failure on the form, which is then shown again below.
                var status = RegisterAccount(model);
                if (status == MembershipCreateStatus.Success)
                {
                    return Redirect(Url.Action("Default", "../Recruit/Home"));
                }
            }
            return View(model);
        }

        /// <summary>
        /// create aday model
        /// </summary>
        private MembershipCreateStatus RegisterAccount(CustomerSignUpModel model)
        {
            // Unlike the Twitter and LinkedIn actions, the Facebook path wraps create-and-report
            // in this helper.
            return AddCreateStatusError(FacebookCreateAccount(model));
        }

        /// <summary>
        /// a failed sign-up's message on the form
        /// </summary>
        private MembershipCreateStatus AddCreateStatusError(MembershipCreateStatus status)
        {
            // Each failed status adds one model-wide error (empty key) with a translated text.
            // Success and any status not listed add nothing. The status is returned unchanged, so
            // callers can test it in the same expression.
            switch (status)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    ModelState.AddModelError(string.Empty, LangRecruit.ErrorUserNameAlreadyRegistered.Translate());
                    break;
                case MembershipCreateStatus.DuplicateEmail:
                    ModelState.AddModelError(string.Empty, LangRecruit.ErrorEmailAlreadyRegistered.Translate());
                    break;
                case MembershipCreateStatus.InvalidPassword:
                    ModelState.AddModelError(string.Empty, LangRecruit.ErrorInvalidPassword.Translate());
                    break;
                case MembershipCreateStatus.ProviderError:
                    ModelState.AddModelError(string.Empty, LangRecruit.ErrorProvider.Translate());
                    break;
                case MembershipCreateStatus.Success:
                    break;
            }
            return status;
        }

        /// <summary>
        /// Aday üyelik yapması için gerekli işlemler
        /// </summary>
        public MembershipCreateStatus FacebookCreateAccount(CustomerSignUpModel model)
        {
            // Same steps as CreateAccount, with two differences. The account stores FacebookID
            // instead of TwitterID. The user is signed in before the event log entry is written.
            if (ModelState.IsValid)
            {
                int i = 2;
                String userNameEx = model.UserName;
                while (!CheckUserName(userNameEx))
                {
                    userNameEx = model.UserName;
                    userNameEx = userNameEx + i;
                    i++;
                }
                model.UserName = userNameEx;
                if (CheckUserName(model.UserName))
                {
                    if (Encryption.CheckPassword(model.Password))
                    {
                        if (CheckEmail(model.Email))
                        {
                            AccountEntity account = new AccountEntity();
                            account.UserName = model.UserName;
                            account.Name = model.Name;
                            account.Surname = model.Surname;
                            account.Email = model.Email;
                            account.Password = Encryption.EncryptSha512(model.Password);
                            account.EntityId = Convert.ToInt32(HRWebConfiguration.DefaultEntityId);
                            account.FacebookID = model.FacebookUserId;
                            account.ActivationCode = Guid.NewGuid().ToString();
                            account.Activated = true;
                            BaseDAO.Save(account);
                            BaseDAO.Save(new CvCandidateEntity
                            {
                                AccountId = account.Id,
                                CandidateName = model.Name,
                                CandidateSurname = model.Surname,
                                Email = account.Email,
                                CandidateStatus = CandidateStatusEnum.Candidate
                            });
                            LogIn(account);
                            // This entry records account.Id under ObjectTypeEnum.Advertisement,
                            // where the Twitter and LinkedIn variants record the candidate's
                            // CandidateId under ObjectTypeEnum.Candidate.
                            RecruitDAO.createEventLog(LogTypeEnum.AccountCreated, ObjectTypeEnum.Advertisement, account.Id, LangRecruit.Registered.Translate()); // 1 yeni kayıt - modüle göre degisiyor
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
        #endregion

        #region LinkedIn
        /// <summary>
        /// LinkedIn Hesabına giriş yapıldığında sistemde kayıtlı mı kontrolü sağlanır
        /// </summary>
        public bool LinkedInLogOn(string linkedInID)
        {
            // Reports only whether an account with this LinkedIn id exists, so a caller can choose
            // between LinkedInLogIn and the sign-up form.
            AccountEntity account = RecruitAccountDAO.GetAccountByLinkedIn(linkedInID);
            if (account != null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// LinkedIn Hesabında daha önceden profil bilgileri girilmiş ise login yapılır
        /// </summary>
        public ActionResult LinkedInLogIn(string linkedInID)
        {
            // Like FacebookLogIn, this needs linkedInID to belong to a stored account before LogIn
            // reads it.
            AccountEntity account = RecruitAccountDAO.GetAccountByLinkedIn(linkedInID);
            return LogIn(account);
        }
        /// <summary>
        /// LinkedIn Hesabına girişte üyelik formu getirilir
        /// </summary>
        public ActionResult SignInWithLinkedIn(string id, string firstName, string lastName, string details)
        {
            // The details string is kept in ViewBag.data so the form can post it back as data.
            // LinkedInSignIn then passes it on to the resume page.
            ViewBag.data = details;
            CustomerSignUpModel user = new CustomerSignUpModel();
            user.LinkedInUserId = id;
            user.Name = firstName;
            user.Surname = lastName;
            // The form gets placeholder password fields as in the Twitter path. Email and user
            // name come from the user, and a blank user name is later taken from the email.
            user.Password = "123456";
            user.ConfirmPassword = user.Password;
            return View(user);
        }

        [HttpPost]
        public ActionResult LinkedInSignIn(CustomerSignUpModel user, string data)
        {
            // On success the new candidate goes to the resume editor with the carried details as
            // Edit. On failure the view is named explicitly, because this action's own name has no
            // view of its own.
            if (AddCreateStatusError(LinkedInCreateAccount(user)) == MembershipCreateStatus.Success)
                return Redirect(Url.Action("AddResumeNew", "../Recruit/Resume", new { Edit = data }));
            ViewBag.data = data;
            return View("SignInWithLinkedIn", user);
        }

        /// <summary>
        /// Aday üyelik yapması için gerekli işlemler
        /// </summary>
        public MembershipCreateStatus LinkedInCreateAccount(CustomerSignUpModel model)
        {
            // The same email-based user name fallback as FacebookSignUp is applied here, before
            // validity is checked, because this path is reached straight from the LinkedIn form
            // post.
            if (model.UserName == null)
            {
                string[] emailName = model.Email.Split('@');
                ModelState.Remove("UserName");
                model.UserName = emailName[0];
            }
            if (ModelState.IsValid)
            {
                int i = 2;
                String userNameEx = model.UserName;
                while (!CheckUserName(userNameEx))
                {
                    userNameEx = model.UserName;
                    userNameEx = userNameEx + i;
                    i++;
                }
                model.UserName = userNameEx;
                if (CheckUserName(model.UserName))
                {
                    if (Encryption.CheckPassword(model.Password))
                    {
                        if (CheckEmail(model.Email))
                        {
                            AccountEntity account = new AccountEntity();
                            account.UserName = model.UserName;
                            account.Name = model.Name;
                            account.Surname = model.Surname;
                            account.Email = model.Email;
                            account.Password = Encryption.EncryptSha512(model.Password);
                            account.EntityId = Convert.ToInt32(HRWebConfiguration.DefaultEntityId);
                            account.ActivationCode = Guid.NewGuid().ToString();
                            account.Activated = true;
                            // The LinkedIn id is stored so that a later LinkedInLogOn or
                            // LinkedInLogIn finds this account.
                            account.LinkedInID = model.LinkedInUserId;
                            BaseDAO.Save(account);
                            CvCandidateEntity candidate = new CvCandidateEntity
                            {
                                AccountId = account.Id,
                                CandidateName = model.Name,
                                CandidateSurname = model.Surname,
                                Email = account.Email,
                                CandidateStatus = CandidateStatusEnum.Candidate
                            };
                            BaseDAO.Save(candidate);
                            RecruitDAO.createEventLog(LogTypeEnum.AccountCreated, ObjectTypeEnum.Candidate, candidate.CandidateId, LangRecruit.Registered.Translate()); // 1 yeni kayıt - modüle göre degisiyor
                            LogIn(account);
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
        #endregion

    }
}
