/*
 * Creates HR application users for selected employees and links each one to a single sign-on (SSO)
 * account, either by creating a new SSO user or by mapping to an existing one. _GetSsoUser builds
 * the list of SSO accounts not yet tied to an HR user in the current company, with a leading -1
 * entry for a new account; both the lookup grid and the dropdown use this list.
 * CreateUsersForEmployees reads, per employee, the SSO choice at the same position in the posted
 * array. It saves the HR user first, then calls the SSO service, deletes the saved user if that
 * call fails, and otherwise mails the password through SendInfoToUser. Passwords come either from
 * GeneratePassword or from the employee's initials and identity number, depending on a settings
 * flag.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.Utils.Collections;
using Dorlevel.Framework.Utils.Constants;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.Framework.Web.Helpers;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Helpers;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.HRSystemParameter;
using Dorlevel.HR.Business.Notification;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.DTO.User.DTO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.HrSystemParameter;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib.Configuration;
using Dorlevel.HR.Lib.DTO;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.HR.User.Infrastructure;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Configuration;
using System.Resources;
using Dorlevel.HR.Web.SystemParameter.Helper;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

#endregion

namespace Dorlevel.HR.User.Controllers
{
    public class CreateUserForEmployeeController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The view reads the grid search endpoint from ViewBag.SearchUrl.
            this.ViewBag.SearchUrl = Url.Action("Search", "../HRUser/CreateUserForEmployee");
            // Concatenates the strings "404" and "1" before converting, so MenuItemId becomes 4041
            // and not 405.
            this.MenuItemId = Convert.ToInt32(404.ToString() + 1.ToString());
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.UserCreationEmployee);
            }
        }

        /// <summary>
        /// Keeps the requested employee id for the view and fills ViewBag.AvailableSsoUserList
        /// before rendering.
        /// </summary>
        [NActionAuthorize(404, 1, OperationType.Action1)]
        public ActionResult ListUserToCreate(string id)
        {
            ViewBag.EmployeeId = id;
            GetAvalableSsoUserList();
            return View();
        }
        public ActionResult LookUp()
        {
            return View();
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSsoUsers(GridCommand command)
        {
            var ssoUsers = _GetSsoUser();
            // Pages in memory after loading every SSO user. For example, Page 2 with PageSize 10
            // skips 10 and takes 10. A PageSize of 0 or less returns the whole list.
            var pagedUsers = command.PageSize > 0 ? ssoUsers.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList() : ssoUsers;
            // Total is the count before paging, so the grid can show the page count. The -1 entry
            // for a new user is included in the count.
            var pageOf = new PageOf<Lib.DTO.SsoUserInfoDto>
            {
                Total = ssoUsers.Count,
                PageNumber = command.Page,
                PageOfResults = pagedUsers,
                PageSize = command.PageSize
            };

            return GridViewModel(new NGridData<SsoUserInfoDto>("SsoUsers", pageOf));
        }

        private void GetAvalableSsoUserList()
        {
            var ssoUsers = _GetSsoUser();
            // Uses UserId as the option value and the "Username (DomainUserName)" text as the
            // label.
            ViewBag.AvailableSsoUserList = new SelectList(ssoUsers, "UserId", "UserInfo");
        }

        private static List<SsoUserInfoDto> _GetSsoUser()
        {

            // Issues one UserDAO.FetchBySsoUserId call per SSO user, so the cost grows with the
            // size of the SSO user list.
            var ssoUsers = SsoServiceManager.GetSsoUserList();
            var ssoUserInfoDtos = new List<SsoUserInfoDto>();
            foreach (var user in ssoUsers)
            {
                var count = 0;
                var userName = UserDAO.FetchBySsoUserId(user.Id, CompanyHelper.GetCompanyName(), out count);

                // Only SSO users with no user name mapped in the current company are offered, so
                // an account already linked cannot be picked again.
                if (string.IsNullOrEmpty(userName))
                {
                    var info = new SsoUserInfoDto();
                    info.UserInfo = string.Format("{0} ({1})", user.Username, user.DomainUserName);
                    info.UserId = user.Id;
                    ssoUserInfoDtos.Add(info);
                }

            }

            // The sentinel UserId -1 goes at index 0 and is what CreateUsersForEmployees treats as
            // a request to create a new SSO account.
            ssoUserInfoDtos.Insert(0, new SsoUserInfoDto { UserId = -1, UserInfo = "Yeni Kullanıcı" });
            return ssoUserInfoDtos;
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetUserList(GridCommand command)
        {
            // Adds a filter that keeps only rows whose UserName is null, on top of any filters the
            // grid sent.
            command.FilterDescriptors.Add(
                new IsNullFilterDescriptor("UserName"));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // Without a sort from the grid, rows are ordered by Name ascending so that paging
                // is stable.
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "Name", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var pageOf = CommonDAO.GetEntitiesByFilterAlias<HRUserEntity>(
            command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<HRUserEntity>("UserList", pageOf));
            
     }

        [HttpPost]
        [NActionAuthorize(404, 1, OperationType.Save)]
        public JsonResult CreateUsersForEmployees(int[] employeeIds, int[] ssoUserIdList)
        {
            // Raises the request time limit to 500 seconds, because each employee can involve
            // several SSO service calls and an email.
            HttpContext.Server.ScriptTimeout = 500;

            var company = CompanyHelper.GetCompanyName();
            // New user numbers continue from this maximum. A number is consumed even when the SSO
            // step later deletes the user, so the numbers can have gaps.
            var maxUserNo = UserDAO.GetMaxUserNo(company);
            // counter is the shared index into ssoUserIdList. It advances on the skip path and
            // after each processed employee, so it stays aligned with the position in employeeIds.
            var counter = 0;

            foreach (var id in employeeIds)
            {
                var empUserInfo = UserDAO.FetchById2(id);
                var user = new HRUserPEntity();
                var createMail = SettingsHelper.Instance.CreateRandomPassword;
                var createMailForMappingUser = SettingsHelper.Instance.CreateNewPasswordForMappingUser;

                // When random passwords are disabled, the password is built from the identity
                // number, so an employee without one is skipped with a warning.
                if (!createMail && string.IsNullOrWhiteSpace(empUserInfo.IdentityNo))
                {
                    AddWarningNotification(empUserInfo.Name + " " + empUserInfo.Surname + "-" + NLanguageResource.Translate(LangUser.IdentityNoNotFound));
                    counter++;
                    continue;
                }

                user.Company = company;
                user.NameSurname = empUserInfo.Name + " " + empUserInfo.Surname;
                // Pre-increments, so the first user gets maxUserNo + 1. The value is cast to
                // short.
                user.UserId = (short)++maxUserNo;
                user.EmployeeId = id;
                user.HrAdmin = 0;
                user.PayrollAdmin = 0;
                user.IsAdmin = 0.ToEnum<Dorlevel.Framework.Entity.Common.YesNoEnum>();
                user.UserName = UserDAO.GenerateUsername(company, empUserInfo);
                user.GroupCode = -1;
                var password = "";

                if (createMail)
                {
                    password = GeneratePassword();
                }
                else
                {
                    // Builds an upper-case first initial, a lower-case surname initial and the
                    // last six identity digits. For example, Ali Demir with 12345678901 gives A
                    // and d (after Utility.ToEnglish) plus 678901. A "*" replaces a blank name
                    // part.
                    var identityNoLength = empUserInfo.IdentityNo.Length;
                    var name = string.IsNullOrWhiteSpace(empUserInfo.Name) ? "*" : Utility.ToEnglish(empUserInfo.Name.Substring(0, 1).ToUpperInvariant());
                    var surname = string.IsNullOrWhiteSpace(empUserInfo.Surname) ? "*" : Utility.ToEnglish(empUserInfo.Surname.Substring(0, 1).ToLowerInvariant());
                    var identityNo = string.IsNullOrWhiteSpace(empUserInfo.IdentityNo) ? "123456" : empUserInfo.IdentityNo.Length > 6 ? empUserInfo.IdentityNo.Substring(identityNoLength - 6, 6) : empUserInfo.IdentityNo.ToString();

                    password = string.Format("{0}{1}{2}", name, surname, identityNo);
                }

                // Only the encrypted form is stored on the entity. The plain password is kept in a
                // local variable for the SSO call and the email.
                user.Password = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelEncrypt(password);

                var beSave = true;
                var beWS = true;

                if (beSave)
                {
                    // The HR user is saved before any SSO call, which is why every failure path
                    // below deletes it again.
                    UserDAO.Save(user);
                    var kullanpDto = new KullanpDTO();
                    // Decrypts the user name produced by GenerateUsername so the SSO service
                    // receives it in plain form.
                    kullanpDto.UserName = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelDecrypt(user.UserName);
                    kullanpDto.NameSurname = TurkishConvertor.ConvertToTurkish(user.NameSurname);
                    kullanpDto.DomainUsername = empUserInfo.DomainUserName;
                    kullanpDto.Company = company;
                    kullanpDto.UserNo = user.UserId;

                    if (ssoUserIdList[counter] == -1)
                    {
                        // Sends the plain password with IsPasswordDecrypted set, so the SSO
                        // account gets the same password that is mailed to the user.
                        kullanpDto.IsPasswordDecrypted = true;
                        kullanpDto.Password = password;
                        try
                        {
                            var response = SsoServiceManager.CreateSsoUser(kullanpDto);
                            if (response.ResultCode == ResultCodes.NoError)
                            {
                                // In REPNET payroll mode, UserDAO.UpdateRepPassword is also called
                                // for the employee after a successful creation.
                                if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.REPNET)
                                {
                                    UserDAO.UpdateRepPassword(id);
                                }
                                AddSuccessNotification();
                            }
                            else { AddWarningNotification(empUserInfo.Name + " " + empUserInfo.Surname + "-" + NLanguageResource.Translate(LangUser.Error_UserCreate) + " " + response.ResultMessage); UserDAO.Delete(user); beWS = false; }
                        }
                        catch (Exception soapEx)
                        {
                            AddWarningNotification(empUserInfo.Name + " " + empUserInfo.Surname + "-" + NLanguageResource.Translate(LangUser.Error_UserCreate) + " " + soapEx.Message);
                            UserDAO.Delete(user);
                            beWS = false;
                        }
                    }
                    else
                    {
                        kullanpDto.SsoUserId = ssoUserIdList[counter];
                        kullanpDto.IsPasswordDecrypted = true;
                        kullanpDto.Password = password;
                        try
                        {
                            var response = SsoServiceManager.MapSsoUser(kullanpDto);
                            // Keeps its default value when no password change is requested.
                            // Success then depends on that default matching ResultCodes.NoError.
                            ResultCodes changePasswordResult = 0;
                            if (createMailForMappingUser)
                            {
                                changePasswordResult = SsoServiceManager.ChangePassword(kullanpDto.SsoUserId, password);
                            }
                            else
                            {
                                // Without a password change, the existing SSO password stays in
                                // place, so no password email is sent for this user.
                                beWS = false;
                            }
                            if (response.ResultCode == ResultCodes.NoError && changePasswordResult == ResultCodes.NoError)
                            {
                                if (createMailForMappingUser && HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.REPNET)
                                {
                                    UserDAO.UpdateRepPassword(id);
                                }
                                AddSuccessNotification();
                            }
                            else { AddWarningNotification(empUserInfo.Name + " " + empUserInfo.Surname + "-" + NLanguageResource.Translate(LangUser.Error_UserMap) + " " + response.ResultMessage); UserDAO.Delete(user); beWS = false; }
                        }
                        catch (Exception soapEx)
                        {
                            AddWarningNotification(empUserInfo.Name + " " + empUserInfo.Surname + "-" + NLanguageResource.Translate(LangUser.Error_UserMap) + " " + soapEx.Message);
                            UserDAO.Delete(user);
                            beWS = false;
                        }
                    }
                    // Reached after either branch, whether it succeeded or failed, so the next
                    // employee reads the next ssoUserIdList slot.
                    counter++;


                    // The password is mailed only when the SSO step succeeded and, for mapped
                    // accounts, the password was changed.
                    if (beWS)
                    {
                        try
                        {
                            SendInfoToUser(user, password);
                        }
                        catch (Exception exception)
                        {
                            if (createMail)
                            {
                                beSave = false;

                            }
                            // A mail failure does not undo the saved user; it only adds a warning
                            // for that employee.
                            AddWarningNotification(exception.Message);
                        }
                    }
                }


            }

            // Returns every success and warning notification collected for this request, as JSON.
            return Json(Notifications);
        }

        private void SendInfoToUser(HRUserPEntity user, string password)
        {
            using (NotificationManager manager = new NotificationManager())
            {
                var dto = new HrNotificationDTO();
                var entity = BaseDAO.Get<EmployeeCommunicationEntity>(user.EmployeeId);
                // Collects the user's own EMail if set, plus the employee's WorkEmail, or
                // PersonalEmail only when no work address exists.
                dto.Receivers = new List<string>();
                if (!string.IsNullOrEmpty(user.EMail))
                    dto.Receivers.Add(user.EMail);
                if (entity != null && !string.IsNullOrEmpty(entity.WorkEmail))
                    dto.Receivers.Add(entity.WorkEmail);
                else if (entity != null && !string.IsNullOrEmpty(entity.PersonalEmail))
                    dto.Receivers.Add(entity.PersonalEmail);
                dto.Content = "şifreniz: " + password;
                dto.Subject = "b2e";
                // Looks for a password mail template of the Users module. When none exists, the
                // plain default content set just above is sent.
                var templates = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ((int)ModuleTypeEnum.Users).ToInt() && i.GeneralMailTemplateTypeId == ((byte)GeneralMailTemplateTypeEnum.PasswordMailTemplate).ToByte(), 0);
                if (templates.Count > 0)
                {
                    // Takes the first matching template and fills its name, link and password
                    // placeholders.
                    var template = templates[0].MailTemplateContent;
                    template = template.Replace("##AdiSoyadi##", user.NameSurname);
                    template = template.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                    template = template.Replace("##KullaniciSifresi##", password);
                    dto.Content = template;
                }
                dto.Sender = SettingsHelper.Instance.GeneralInfoSenderEmail;
                // The using block disposes the manager after Notify returns or throws. Exceptions
                // reach the caller, which turns them into warnings.
                manager.Notify(dto);
            }
        }

        /// <summary>
        /// These static counts set the makeup of GeneratePassword's output: 1 lower-case, 1
        /// upper-case, 5 digits and 1 symbol, 8 characters in all. They are not readonly, so a
        /// change affects every later call in the process.
        /// </summary>
        private static int LOWERCASE = 1;

        private static int UPPERCASE = 1;

        private static int NUMERICS = 5;

        private static int SYMBOL = 1;

        /// <summary>
        /// A single shared cryptographic generator supplies every random choice in
        /// GeneratePassword.
        /// </summary>
        private static readonly RandomNumberGenerator PasswordRandom = new RNGCryptoServiceProvider();

        /// <summary>
        /// Returns a value from 0 to maxValue - 1 by taking four random bytes as an unsigned
        /// integer modulo maxValue. For maxValue 0 or less it returns 0, which the first insert
        /// into the empty password relies on.
        /// </summary>
        private static int NextRandom(int maxValue)
        {
            if (maxValue <= 0)
                return 0;
            var bytes = new byte[4];
            PasswordRandom.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Builds the password one character at a time, inserting each new character at a random
        /// index of the current string so the character classes are mixed.
        /// </summary>
        public static string GeneratePassword()
        {
            string Fixed_Lowercase_Characters = "abcdefghijklmnopqrstuvwxyz";
            string Fixed_Uppercase_Characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string Fixed_Numeric_Characters = "0123456789";
            string Fixed_Special_Characters = ".,&%";
            int Required_Lowercase = LOWERCASE;
            int Required_Uppercase = UPPERCASE;
            int Required_Numeric = NUMERICS;
            int Required_Special_Characters = SYMBOL;
            string Generated_password = "";

            //Generate lowercase
            for (int Index = 1; Index <= Required_Lowercase; Index++)
            {
                // The insert index comes from NextRandom(Length), which never returns Length
                // itself. A new character therefore goes in front of an existing one, except the
                // first, which goes at index 0 of the empty string.
                Generated_password = Generated_password.Insert(NextRandom(Generated_password.Length), Fixed_Lowercase_Characters[NextRandom(Fixed_Lowercase_Characters.Length)].ToString());
            }
            //Generate uppercase
            for (int Index = 1; Index <= Required_Uppercase; Index++)
            {
                Generated_password = Generated_password.Insert(NextRandom(Generated_password.Length), Fixed_Uppercase_Characters[NextRandom(Fixed_Uppercase_Characters.Length)].ToString());
            }
            //Generate numeric
            for (int Index = 1; Index <= Required_Numeric; Index++)
            {
                Generated_password = Generated_password.Insert(NextRandom(Generated_password.Length), Fixed_Numeric_Characters[NextRandom(Fixed_Numeric_Characters.Length)].ToString());
            }
            //Generate special characters
            for (int Index = 1; Index <= Required_Special_Characters; Index++)
            {
                Generated_password = Generated_password.Insert(NextRandom(Generated_password.Length), Fixed_Special_Characters[NextRandom(Fixed_Special_Characters.Length)].ToString());
            }
            // With the current counts the result is always 8 characters: one lower-case letter,
            // one upper-case letter, five digits and one of ".,&%", in a random order.
            return Generated_password;
        }
    }
}
