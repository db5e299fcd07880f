#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Linq;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.B2E.Models;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.Mvc.GridUtils;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.Framework.Utils.NToolkit;

#endregion

namespace Dorlevel.HR.B2E.Controllers
{
    [NHttpAuthorization(true)]
    public class HomeController : NHrController
    {
        
        #region Constructor

        public HomeController()
        {

        }
        #endregion


        #region Page Methods
        public ActionResult Default(bool? showVal = false, bool? refresh = false)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["mci"]))
            {
                Session.Add("mci", Request.QueryString["mci"]);
            }
            if (showVal == true && showVal.HasValue)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangHRCommon.Bos));
            }
            else
            {
                ModelState.Clear();
            }

            if (refresh == false && refresh.HasValue)
            {
                if (SettingsHelper.Instance.InitialLanguageOfB2E.ToString() == "English")
                {
                    NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.en);
                    LanguageHelper.SetSessionLanguage(LanguageTypeEnum.en);
                }
                else if (SettingsHelper.Instance.InitialLanguageOfB2E.ToString() == "Turkish")
                {
                    NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.tr);
                    LanguageHelper.SetSessionLanguage(LanguageTypeEnum.tr);
                }
            }

            HRWebConfiguration.ProductFullName = (HRWebConfiguration.IsDorlevel ? NLanguageResource.Translate(LangHRCommon.DorlevelProductFullName) : NLanguageResource.Translate(LangHRCommon.NfurtuneProductFullName));
            IList<B2ESettingsEntity> right = BaseDAO.GetAll<B2ESettingsEntity>();
            if (right.Count > 0)
            {
                HRWebConfiguration.ProductFullName = right.First().B2EHeader;
            }
            return View();
        }

        private LogonDetail LoginUserByNtAuthentication(string ntUserName)
        {
            LogonDetail user = UserDAO.FetchByNtUserName(ntUserName);
            if (user == null)
            {
                return null;
            }
            return new LogonDetail
            {
                UserName = user.UserName,
                UserId = user.UserId,
                GroupId = -999,
                BranchId = user.BranchId,
                CompanyId = user.CompanyId,
                KeyValuePairs =
                {

                    new KeyValuePair<string, string>("LoginUserByNtAuthentication", "true")
                }
            };
        }


        public ActionResult Login()
        {
            if (User.Identity.IsAuthenticated && !LogonDetail.Current.IsAuthenticated)
            {
                DoLogin();
                ViewBag.RefreshPage = true;

            }
            else
            {
                ViewBag.RefreshPage = false;
            }



            if (NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage() == LanguageTypeEnum.tr)
            {
                ViewBag.LangTurkish = true;
            }
            else
            {
                ViewBag.LangTurkish = false;
            }

            ViewBag.ReturnUrl = "";
            if (HttpContext.Request.QueryString.Count > 0)
                ViewBag.ReturnUrl = HttpContext.Request.QueryString.Get(0);






            return View();
        }

        [HttpPost]
        public ActionResult Login(string username, string password, string returnUrl)
        {
            if (Request.IsAuthenticated == false)
            {
                string moduleCode = null;
                if (Session["mci"] != null)
                {
                    moduleCode = Session["mci"].ToString();
                    Session.Remove("mci");
                }

                string returnUrlNew = SsoConfigurator.GetFormsAuthenticationFederatedSignInUrl(returnUrl, moduleCode);

                var result = Json(new
                {
                    returnUrl = returnUrlNew,
                    success = true
                });
                result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
                return result;
            }
            else
            {
                return View();
            }
        }
        private void DoLogin()
        {

            string ssoUserName = SsoServiceManager.GetSsoUsername();
            int ssoUserId = SsoServiceManager.GetSsoUserId();

            string serialNumber = "%RCNIK%";
            int entityId = HRWebConfiguration.DefaultEntityId;
            if (entityId != -1)
            {
                serialNumber = string.Format("{0}RCNIK", entityId.ToString());
            }


            string userName = UserDAO.FetchEmpBySsoUserId(ssoUserId, serialNumber, out entityId);



            if (String.IsNullOrWhiteSpace(userName))
            {
                SsoServiceManager.RemoveLogin();
                ModelState.AddModelError("", "Kullanıcıya bağlı herhangi bir özlük bulunamadı");
                return;
            }
            try
            {
                int userId;
                UserDAO.FetchBySsoUserId(ssoUserId, entityId + "RCNIK", out userId);
                var logonDetail = new LogonDetail
                {
                    GroupId = -999,
                    BranchId = entityId,
                    CompanyId = entityId,
                    SsoUserId = ssoUserId,
                    SsoUserName = ssoUserName,
                    UserId = userId,
                    UserName = userName
                };

                AccountDAO.UpdateNetSession(logonDetail);

                HRUserPEntity user = new HRUserPEntity
                {
                    UserId = (short)logonDetail.UserId,
                    Company = entityId + "RCNIK",
                };

                user = BaseDAO.Get<HRUserPEntity>(user);
                logonDetail.UserName = user.UserName;
                EmployeeEntity emp = BaseDAO.Get<EmployeeEntity>(user.EmployeeId);
                if (emp.Active == Dorlevel.HR.Entity.YesNoEnum.No)
                {
                    ModelState.AddModelError("", "Giriş yapabilmek için aktif kullanıcı olmalısınız");
                    SsoServiceManager.RemoveLogin();
                    return;
                }

                B2EEmployeeSummaryEntity summary = null;
                if (user.EmployeeId.Value > 0)
                {
                    summary = BaseDAO.Get<B2EEmployeeSummaryEntity>(user.EmployeeId.Value.ToString());
                }
                if (user.EmployeeId == null || summary.NotAssigned())
                {
                    ModelState.AddModelError("", "Kullanıcıya bağlı herhangi bir özlük bulunamadı");
                    SsoServiceManager.RemoveLogin();
                    return;
                }

                user.EmployeeNameSurname = summary.Description;
                logonDetail.UserInfo = user;


                var response = SsoServiceManager.AddLogin();

                if (SettingsHelper.Instance.InitialLanguageOfB2E.ToString() == "English")
                {
                    LanguageHelper.SetSessionLanguage(LanguageTypeEnum.en);
                }

                if (response.ResultCode != ResultCodes.Success && response.ResultCode != ResultCodes.NoDorlevelUser)
                {
                    ModelState.AddModelError("", response.ResultMessage);
                    return;
                }

                HttpCookie cookie = new HttpCookie("NetSession", "");
                HttpContext.Response.Cookies.Add(cookie);

                if (response.Login != null)
                {
                    LogonDetail.Current.SsoUserEncPassword = string.Empty;

                    if (!SsoServiceManager.CheckDomainUser(LogonDetail.Current.SsoUserName)) //// Domain user ise pasword bos gonderilir.
                    {
                        LogonDetail.Current.SsoUserEncPassword = response.Login.Password;
                    }
                    LogonDetail.Current.LastLoginDate = response.Login.LoginDate;
                }

                LogonDetail.Current.IsAuthenticated = true;
                LogonDetail.Current.IsAdmin = true;
                LogonDetail.Current.UserId = logonDetail.UserId;
                LogonDetail.Current.UserName = ssoUserName;
                LogonDetail.Current.TenantId = logonDetail.TenantId;
                LogonDetail.Current.BranchId = logonDetail.BranchId;
                LogonDetail.Current.CompanyId = logonDetail.CompanyId;
                LogonDetail.Current.CompanyTitle = logonDetail.CompanyTitle;
                LogonDetail.Current.GroupId = logonDetail.GroupId;
                LogonDetail.Current.KeyValuePairs = logonDetail.KeyValuePairs;

                LogonDetail.Current.LastLoginDate = logonDetail.LastLoginDate;
                LogonDetail.Current.UserInfo = user;
                LogonDetail.Current.SsoUserName = ssoUserName;
                LogonDetail.Current.SsoUserId = ssoUserId;
                LogonDetail.Current.SsoUserSid = SsoServiceManager.GetSsoUserSid();

                NAuthorizer.LoadUserRights(logonDetail.UserInfo);


            }
            catch (Exception e)
            {
                ModelState.AddModelError("", e.Message);
            }

        }

        public ActionResult SignOut(bool? showVal)
        {
            SsoServiceManager.RemoveLogin();

            SsoServiceManager.SignOut();

            return Redirect(Url.Action("Default", "../B2E/Home"));

        }

        public ActionResult MenuB2E()
        {
            string empID = string.Empty;
            if (LogonDetail.Current.IsAuthenticated)
            {
                HRUserPEntity logOnEmployee = (HRUserPEntity)LogonDetail.Current.UserInfo;

                empID = logOnEmployee.EmployeeId.ToString();

                if (logOnEmployee.HrAdmin.GetValueOrDefault() == 1)
                {
                    ViewBag.hasEmployee = true;
                }
                else
                {
                    ViewBag.hasEmployee = B2EDAO.hasAdminLineEmployees(Convert.ToInt32(logOnEmployee.EmployeeId));
                }



                int absenteesStateCount = AbsenteeDAO.FetchAbsenteeItemsWaitingForOperation(Convert.ToInt32(logOnEmployee.EmployeeId)).Count();

                ViewBag.showAbsenteeIcon = (absenteesStateCount == 0 ? false.ToString() : true.ToString());

                if (empID != "")
                {
                    if (showPerformanceIcon(Convert.ToInt32(empID)))
                        ViewBag.showPerformanceIcon = true.ToString();
                    else
                        ViewBag.showPerformanceIcon = false.ToString();
                }
                else
                {
                    ViewBag.showPerformanceIcon = false.ToString();
                }

                #region Org Icon

                int orgChartId = 0;
                orgChartId = OrganizationChartDAO.FindActiveOrgChart(LogonDetail.Current.CompanyId, HRWebConfiguration.DefaultEntityId);
                if (orgChartId == -1)
                {
                    ViewBag.hasActiveOrgChart = false.ToString();
                }
                else
                {
                    ViewBag.hasActiveOrgChart = true.ToString();
                }

                #endregion
            }
            return View();
        }


        public bool showPerformanceIcon(int employeeId)
        {
            int empType = 0;

            if (((HRUserPEntity)LogonDetail.Current.UserInfo).HrAdmin.GetValueOrDefault() == 1)
            {
                empType = 1;
            }
            else if (((HRUserPEntity)LogonDetail.Current.UserInfo).IsAdmin.ToString() == Dorlevel.Framework.Entity.Common.YesNoEnum.Yes.ToString())
            {
                empType = 2;
            }
            else
            {
                empType = 3;
            }

            IList<PerformanceProcessEntity> processList = new List<PerformanceProcessEntity>();
            processList = BaseDAO.GetAll<PerformanceProcessEntity>();
            foreach (PerformanceProcessEntity item in processList)
            {
                using (NPersister persister = new NPersister())
                {
                    NHibernate.IQuery query = persister.GetNamedQuery("GetRateforEachProcess");
                    IList resultList = query.SetInt32("userType", empType)
                                .SetInt32("employeeId", employeeId)
                                .SetInt32("interimPeriodId", item.InterimPeriodId)
                                .List();
                    foreach (PerformanceProcessEntity procItem in processList.Where(p => p.InterimPeriodId == item.InterimPeriodId && (int)p.ProcessId <= resultList.Count))
                    {
                        if (Convert.ToDouble(resultList[(int)procItem.ProcessId - 1]) * 100 < 100 && procItem.BeginDate.HasValue == true && procItem.BeginDate <= DateTime.Now && procItem.EndDate.HasValue == true && procItem.EndDate >= DateTime.Now)
                        {
                            return true;
                        }

                    }

                }
            }

            return false;

        }

        public ActionResult HappyDays(string user)
        {
            IList<HappyDaysEntity> result = null;

            int? entityId = null;

            if (SettingsHelper.Instance.ShowHappyDaysOnB2e == true)
            {
                entityId = HRWebConfiguration.DefaultEntityId;
                if (LogonDetail.Current.IsAuthenticated)
                {
                    entityId = LogonDetail.Current.CompanyId;
                }
            }

            result = HappyDaysDAO.GetHappyDays(entityId, user);

            return View(result);
        }

        public ActionResult AssignedSurveys()
        {
            return View();
        }

        public ActionResult MyPerRequests()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult GetAssignedSurveys(GridCommand gridCommand)
        {
            int employId = -1;

            if (LogonDetail.Current.IsAuthenticated)
            {
                if (((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId != null)
                    employId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;
            }

            gridCommand.SortDescriptors.Add(new SortDescriptor { Member = "AssignmentId", SortDirection = ListSortDirection.Descending });
            gridCommand.FilterDescriptors.Add(new FilterDescriptor("RelatedPersonId", FilterOperator.IsEqualTo, employId));
            gridCommand.FilterDescriptors.Add(new FilterDescriptor("StatusId", FilterOperator.IsEqualTo, (int)TestStatusEnum.Published));
            gridCommand.FilterDescriptors.Add(new FilterDescriptor("StartDate", FilterOperator.IsLessThanOrEqualTo, DateTime.Now));
            gridCommand.FilterDescriptors.Add(new FilterDescriptor("EndDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Now));
            PageOf<SurveyTestAssignmentEntity> pageOfSurveys = CommonDAO.GetEntitiesByFilterAlias<SurveyTestAssignmentEntity>(gridCommand.FilterDescriptors, gridCommand.Page, gridCommand.PageSize, gridCommand.SortDescriptors);

            foreach (SurveyTestAssignmentEntity survey in pageOfSurveys.PageOfResults)
            {
                survey.EvaluateLink = "<a href=\"" + Url.Action("EvaluateSurvey", "../SurveyTest/Survey", new { surveyTestId = survey.SurveyTestId, assignmentId = survey.AssignmentId, b2eMode = true }) + "\">" + NLanguageResource.Translate(LangSurveyTest.Apply) + "</a>";
            }
            return GridViewModel(new NGridData("assignedSurveys", pageOfSurveys));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult GetMyPerRequests(GridCommand gridCommand)
        {
            int employId = -1;

            if (LogonDetail.Current.IsAuthenticated)
            {
                if (((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId != null)
                    employId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;
            }

            PerRequestFormTypeEnum perRequestFormType = PerRequestFormTypeEnum.PerRequestMain;

            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                IList<SortDescriptor> sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Descending }
                };

                FilterDTO filter = new FilterDTO
                {
                    PageNo = gridCommand.Page,
                    PageSize = gridCommand.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<PerRequestFormDTO>().ToNOrderList(),
                    Criteria = gridCommand.FilterDescriptors.TransformEnumFilterDescriptors<PerRequestFormDTO>().ToNCriteria(),
                    WithDetails = true
                };

                PageOf<PerRequestFormDTO> pageOfPerRequest = business.GetPerRequestFormList(filter, perRequestFormType);

                return GridViewModel(new NGridData<PerRequestFormDTO>("PerRequestTemplateList", pageOfPerRequest));
            }

        }

        public ActionResult WhoIsWho()
        {
            return View();
        }

        public ActionResult GetB2EEmployeeSummary(string text)
        {
            int? entityId = null;
            if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId == false)
            {
                entityId = HRWebConfiguration.DefaultEntityId;
                if (LogonDetail.Current.IsAuthenticated)
                {
                    entityId = LogonDetail.Current.CompanyId;
                }
            }
            return NJson<B2EEmployeeEntity>(B2EDAO.GetEmployee(text, entityId), null, false);
        }


        [HttpPost]
        public ActionResult EmployeeSummary(string code)
        {
            IList<B2EPositionHistoryEntity> positionTransactions = new List<B2EPositionHistoryEntity>();
            positionTransactions = _GetPositionTransactions(Convert.ToInt32(code));

            Expression<Func<B2EEmployeeEntity, bool>> exp = null;
            if (!code.Equals(""))
                exp = c => c.Code == code;
            IList<B2EEmployeeEntity> employees = BaseDAO.GetByExpression<B2EEmployeeEntity>(exp);

            List<employeeSummary> summary = employees.Select(item => new employeeSummary
            {
                Code = item.Code,
                Name = item.Name,
                Surname = item.Surname,
                Description = item.Description,
                Department = item.DepartmentName,
                Position = item.PositionName,
                Unit = item.UnitName,
                Photo = item.Photo,
                StructureEntranceDate = Convert.ToDateTime(item.StructureEntranceDate).ToShortDateString(),
                WorkGSM = item.WorkGSM,
                WorkEmail = item.WorkEmail,
                Internal1 = item.Internal1,
                Internal2 = item.Internal2,
                GraduatedEducationLevelDisplay = item.GraduatedEducationLevelDisplay,
                FirstUniversityName = item.FirstUniversityName,
                SecondUniversityName = item.SecondUniversityName,
                ThirdUniversityName = item.ThirdUniversityName,
                FirstUniversitySectionName = item.FirstUniversitySectionName,
                SecondUniversitySectionName = item.SecondUniversitySectionName,
                ThirdUniversitySectionName = item.ThirdUniversitySectionName,
                MasterUniversityName = item.MasterUniversityName,
                MasterUniversitySectionName = item.MasterUniversitySectionName,
                DoctorateUniversityName = item.DoctorateUniversityName,
                DoctorateUniversitySectionName = item.DoctorateUniversitySectionName,
                Language1Name = item.Language1Name,
                Language2Name = item.Language2Name,
                Language3Name = item.Language3Name,
            }).ToList();

            if (summary.Count > 0)
            {
                EmplooyeInfos model = new EmplooyeInfos();
                model.employeeGeneral = summary.ElementAt(0);
                model.employeePosition = positionTransactions;
                return View(model);
            }

            return View(new EmplooyeInfos());
        }

        public ActionResult ShowPhoto(string code)
        {
            B2EEmployeeSummaryEntity emp = BaseDAO.Get<B2EEmployeeSummaryEntity>(code);
            return File(emp.Photo, "image/jpeg");
        }

        public ActionResult ShowB2ELogo()
        {
            IList<B2ESettingsEntity> settinsList = BaseDAO.GetAll<B2ESettingsEntity>();
            B2ESettingsEntity entity = new B2ESettingsEntity();
            if (settinsList.Count > 0)
            {
                entity = settinsList.First();
            }
            return File(entity.Image, "image/jpeg");
        }

        public ActionResult WhoIsAbsent(int DurationType)
        {
            DateTime beginDate = DateTime.Now, endDate = DateTime.Now;
            IList<B2EEmployeeAbsenteeEntity> absenteesTransactions = null;

            if (SettingsHelper.Instance.ShowWhoIsAbsentOnB2e == true)
            {
                if (DurationType == 1)  // daily
                {
                    beginDate = DateTime.Now;
                    endDate = DateTime.Now;
                }
                else if (DurationType == 2)  // weekly
                {
                    CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                    int firstDayInWeek = Convert.ToInt32(ci.DateTimeFormat.FirstDayOfWeek);  // First day in week depends on culture, In US, first day will be Sunday, In Turkey, First day will be Monday
                    int varDayInWeek = Convert.ToInt32(ci.Calendar.GetDayOfWeek(DateTime.Now));

                    var day = (varDayInWeek - firstDayInWeek + 7) % 7;
                    beginDate = DateTime.Now.AddDays(-day);
                    endDate = beginDate.AddDays(6);

                }
                else  // monthly
                {
                    var lastDayInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                    beginDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, lastDayInMonth);
                }
            }

            absenteesTransactions = _GetAbsenteesTransactions(beginDate, endDate);
            ViewBag.Type = DurationType - 1;
            return View(absenteesTransactions);
        }

        private IList<B2EEmployeeAbsenteeEntity> _GetAbsenteesTransactions(DateTime beginDate, DateTime endDate)
        {
            IList<B2EEmployeeAbsenteeEntity> xa;
            int entityId;


            entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;

            if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId == true)
            {
                xa = BaseDAO.GetByExpression<B2EEmployeeAbsenteeEntity>(i => (
                                    ((i.AbsenteeBeginDate <= endDate) && (i.BackToWorkDate >= beginDate) && (i.RealisationBeginDate != null)
                                    && (i.RealisationBeginDate <= endDate) && (i.RealisationBackToWorkDate >= beginDate))

                                    && (i.InternalRequestSupervisorConfirmation != (Int32)ConfirmationEnum.Rejected)
                                    && (i.InternalRealisationState != (Int32)AbsenteeRealisationStateEnum.HROfficer)
                                    ));
            }
            else
            {
                xa = BaseDAO.GetByExpression<B2EEmployeeAbsenteeEntity>(i => (
                                ((i.AbsenteeBeginDate <= endDate) && (i.BackToWorkDate >= beginDate) && (i.EntityId == entityId && i.RealisationBeginDate != null)
                                && (i.RealisationBeginDate <= endDate) && (i.RealisationBackToWorkDate >= beginDate))
                                && (i.InternalRequestSupervisorConfirmation != (Int32)ConfirmationEnum.Rejected)
                                && (i.InternalRealisationState != (Int32)AbsenteeRealisationStateEnum.HROfficer)
                                ));
            }

            return xa;
        }




        public ActionResult WhoStarts(int DurationType)
        {
            DateTime begin = DateTime.Now, end = DateTime.Now;
            if (DurationType == 1)  // daily
            {
                begin = DateTime.Now;
                end = DateTime.Now;
            }
            else if (DurationType == 2)  // weekly
            {
                CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                int firstDayInWeek = Convert.ToInt32(ci.DateTimeFormat.FirstDayOfWeek);  // First day in week depends on culture, In US, first day will be Sunday, In Turkey, First day will be Monday
                int varDayInWeek = Convert.ToInt32(ci.Calendar.GetDayOfWeek(DateTime.Now));

                var day = (varDayInWeek - firstDayInWeek + 7) % 7;
                begin = DateTime.Now.AddDays(-day);
                end = begin.AddDays(6);

            }
            else  // monthly
            {
                var lastDayInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                begin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, lastDayInMonth);
            }
            IList<B2EPositionHistoryEntity> startersTransactions = _GetStartersTransactions(begin, end);

            ViewBag.Type = DurationType - 1;
            return View(startersTransactions);
        }




        private IList<B2EPositionHistoryEntity> _GetStartersTransactions(DateTime begin, DateTime end)
        {
            IList<B2EPositionHistoryEntity> xa;
            int entityId;

            entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }

            if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId == true)
            {
                if (HRWebConfiguration.IsPayrollOn == true)
                {
                    xa = BaseDAO.GetByExpression<B2EPositionHistoryEntity>(
                        i => (i.BeginDate <= end.Date && i.BeginDate >= begin.Date && i.PositionItemId == 0)
                        );
                }
                else
                {
                    xa = BaseDAO.GetByExpression<B2EPositionHistoryEntity>(
                        i => (i.BeginDate <= end.Date && i.BeginDate >= begin.Date && i.PositionItemId > 0 && i.PositionOperationCode == Convert.ToString(((int)Dorlevel.HR.Entity.Enums.Employee.PositionOperationType.Recruit)))
                        );
                }



            }
            else
            {
                if (HRWebConfiguration.IsPayrollOn == true)
                {
                    xa = BaseDAO.GetByExpression<B2EPositionHistoryEntity>(
                        i => (i.BeginDate <= end.Date && i.BeginDate >= begin.Date && i.EntityId == entityId && i.PositionItemId == 0)
                        );
                }
                else
                {
                    xa = BaseDAO.GetByExpression<B2EPositionHistoryEntity>(
                        i => (i.BeginDate <= end.Date && i.BeginDate >= begin.Date && i.EntityId == entityId && i.PositionItemId > 0 && i.PositionOperationCode == Convert.ToString(((int)Dorlevel.HR.Entity.Enums.Employee.PositionOperationType.Recruit)))
                        );
                }

            }
            return xa;
        }

        #region Weather Actions

        public BaseDAO EmployeeSummaryEntity { get; set; }
        public ActionResult WeatherForecast(string cityName)
        {
            if (SettingsHelper.Instance.ShowWeatherForecastOnB2e == true)
            {
                try
                {
                    if (cityName.NotAssigned())
                        cityName = HRWebConfiguration.WeatherForecastCity;
                    
                    string culture = Dorlevel.Framework.Resource.NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage().ToString();

                    if (culture == "Turkish")
                        culture = "tr";
                    else if (culture == "English")
                        culture = "en";

                    var req = (HttpWebRequest)WebRequest.Create("http://www.google.com/ig/api?weather=" + cityName + "&hl=" + culture);
                    req.Timeout = 5000;
                    req.Method = "GET";

                    var res = (HttpWebResponse)req.GetResponse();
                    using (var responseStream = res.GetResponseStream())
                    {
                        var sr = new StreamReader(responseStream, Encoding.GetEncoding("iso-8859-9"));

                        var result = sr.ReadToEnd();
                        var reader = new StringReader(result);
                        var xresult = XDocument.Load(XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));

                        var forecastList = xresult.Element("xml_api_reply")
                                            .Element("weather")
                                            .Elements("forecast_conditions").Select(p => new WeatherForecast
                                            {
                                                Day = p.Element("day_of_week") != null ? p.Element("day_of_week").Attribute("data").Value : string.Empty,
                                                Low = (p.Element("low") != null ? p.Element("low").Attribute("data").Value : string.Empty),
                                                High = (p.Element("high") != null ? p.Element("high").Attribute("data").Value : string.Empty),
                                                ImageUrl = (p.Element("icon") != null ? (string.IsNullOrEmpty(p.Element("icon").Attribute("data").Value) ? Url.NContent("~/Content/hrtheme/images/blank.gif") : string.Format("{0}{1}", "http://www.google.com", p.Element("icon").Attribute("data").Value)) : Url.NContent("~/Content/hrtheme/images/blank.gif")),
                                                Condition = (p.Element("condition") != null ? p.Element("condition").Attribute("data").Value : string.Empty)
                                            });

                        var current = xresult.Element("xml_api_reply")
                                            .Element("weather")
                                            .Elements("current_conditions")
                            .Select(p => new WeatherCurrent
                            {
                                Humidity = (p.Element("humidity") != null ? p.Element("humidity").Attribute("data").Value : string.Empty),
                                Degree = (p.Element("temp_c") != null ? p.Element("temp_c").Attribute("data").Value : string.Empty),
                                ImageUrl = (p.Element("icon") != null ? (string.IsNullOrEmpty(p.Element("icon").Attribute("data").Value) ? Url.NContent("~/Content/hrtheme/images/blank.gif") : string.Format("{0}{1}", "http://www.google.com", p.Element("icon").Attribute("data").Value)) : Url.NContent("~/Content/hrtheme/images/blank.gif")),
                                Condition = (p.Element("condition") != null ? p.Element("condition").Attribute("data").Value : string.Empty),
                                Wind = (p.Element("wind_condition") != null ? p.Element("wind_condition").Attribute("data").Value : string.Empty)
                            });

                        return View(new WeatherResponse { Current = current.ElementAt(0), ForecastList = forecastList.ToList(), Status = "OK", City = cityName, Message = string.Empty });
                    }

                }
                catch (WebException webEx)
                {
                    return View(new WeatherResponse { Current = null, ForecastList = null, Status = "NOK", Message = webEx.Message, City = cityName });
                }
                catch (Exception ex)
                {
                    return View(new WeatherResponse { Current = null, ForecastList = null, Status = "NOK", Message = ex.Message, City = cityName });
                }
            }
            else
            {
                return View(new WeatherResponse());
            }
        }

        #endregion

        public ActionResult RequestedAbsentee()
        {
            if (LogonDetail.Current.IsAuthenticated)
            {
                HRUserPEntity user = LogonDetail.Current.UserInfo as HRUserPEntity;

                IList<B2EAbsenteeEntity> absentees = AbsenteeDAO.FetchAbsenteeItemsWaitingForOperation(Convert.ToInt32(user.EmployeeId));

                return View(absentees);
            }
            return View();
        }

        [HttpPost]
        public JsonResult GetCompanyPhotos()
        {
            var defaultDomain = HRWebConfiguration.DefaultEntityId;
            CompanyDocumentTypeEnum? documentType = CompanyDocumentTypeEnum.SliderImages;

            if (LogonDetail.Current.IsAuthenticated)
            {
                defaultDomain = LogonDetail.Current.CompanyId;
            }

            return Json(SliderHelper.GetInstanceForB2E(defaultDomain).GetAll(documentType.Value, defaultDomain));
        }

        private string ParsePubDate(string pubDate)
        {
            if (string.IsNullOrEmpty(pubDate))
            {
                return string.Empty;
            }

            DateTime date = DateTime.Now;
            if (DateTime.TryParse(pubDate, out date))
            {
                return date.ToString("dd.MM.yyyy");
            }

            return pubDate;
        }

        public ActionResult RssData()
        {
            try
            {
                string url = SettingsHelper.Instance.RSSFeedUrl;
                var result = XDocument.Load(XmlReader.Create(new StreamReader(WebRequest.Create(url).GetResponse().GetResponseStream()), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                var rssData = result.Element("rss").Element("channel").Elements("item").
                              Select(items => new RssModel
                              {
                                  Title = items.Element("title") != null ? items.Element("title").Value : "",
                                  Link = items.Element("link") != null ? items.Element("link").Value : "",
                                  Description = items.Element("description") != null ? WebUtility.HtmlDecode(items.Element("description").Value) : "",
                                  Guid = items.Element("guid") != null ? items.Element("guid").Value : "",
                                  PubDate = items.Element("pubDate") == null ? string.Empty : ParsePubDate(items.Element("pubDate").Value)
                              });

                return View(rssData);
            }
            catch
            {
                return View();
            }
        }

        #region Private Methods

        private IList<B2EPositionHistoryEntity> _GetPositionTransactions(int code)
        {
            List<IFilterDescriptor> filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor { Member = "EmployeeCode", Operator = FilterOperator.IsEqualTo, Value = code });
            filters.Add(new FilterDescriptor { Member = "PositionItemId", Operator = FilterOperator.IsGreaterThan, Value = 0 });

            List<SortDescriptor> sorts = new List<SortDescriptor>
            {
                new SortDescriptor { Member = "BeginDate", SortDirection = ListSortDirection.Descending }
            };

            PageOf<B2EPositionHistoryEntity> pageOfPositionTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EPositionHistoryEntity>(filters, 1, 100, sorts);

            IList<B2EPositionHistoryEntity> result = new List<B2EPositionHistoryEntity>();
            for (int i = 0; i < pageOfPositionTransactions.Total && i < 100; i++)
            {
                result.Add(pageOfPositionTransactions.PageOfResults.ElementAt(i));
            }

            return result;
        }
        #endregion

        #region WebApi Methods


        public ActionResult GetB2EEmployeeSummaryForAbsentee(string text)
        {
            int empID = Convert.ToInt32(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId);

            return NJson<B2EEmployeePositionHistoryEntity>(B2EDAO.GetEmployeeForAbsentee(text, empID), null, false);
        }

        public ActionResult GetCompanyDocumentsGroupBy()
        {
            var defaultDomain = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                defaultDomain = LogonDetail.Current.CompanyId;
            }

            var query = from i in BaseDAO.GetAll<CompanyDocumentEntity>() where i.CompanyDocumentType == CompanyDocumentTypeEnum.Documents && i.Document != null && (i.Id == defaultDomain || i.Id == -1) orderby i.Document.DocumentGroupId ascending 

                        select i;

            CompanyDocumentModel model = new CompanyDocumentModel();

            string groupName = "";
            GroupDocModel gr = null;

            foreach (CompanyDocumentEntity item in query)
            {

                if (item.Document.DocumentGroup != null)
                {
                    if (!groupName.Equals(item.Document.DocumentGroup.Name))
                    {
                        groupName = item.Document.DocumentGroup.Name;
                        gr = new GroupDocModel(item.Document.DocumentGroup.Name);
                        model.groupDocs.Add(gr);
                    }
                    gr.docs.Add(item);

                }
            }


            ViewBag.CompanyDocuments = model;
            return View(model);
        }

        public FileResult Download(int id)
        {
            DocumentEntity document = BaseDAO.Get<DocumentEntity>(id);

            return File(document.Content, "application/octet-stream", document.FileName);
        }


        [OutputCache(Duration = 0, VaryByParam = "None", NoStore = true)]
        public ActionResult ViewDocument(int id)
        {
            DocumentEntity document = BaseDAO.Get<DocumentEntity>(id);

            switch (document.FileType)
            {
                case "pdf":
                    return File(document.Content, "application/pdf");
                case "png":
                    return File(document.Content, "image/png");
                case "jpg":
                    return File(document.Content, "image/jpg");
                case "jpeg":
                    return File(document.Content, "image/jpeg");
                default:
                    ViewBag.FileName = document.FileName;
                    break;
            }

            return View();
        }


        public bool showProcess1(int employeeId, int empType)
        {
            List<int> processIds = BaseDAO.GetAll<PerformanceProcessEntity>().Select(p => p.InterimPeriodId).Distinct().ToList();
            foreach (int i in processIds)
            {
                int processid = Convert.ToInt32(i);
                PerformanceProcessEntity processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == processid && (int)p.ProcessId == 1).First();

                using (NPersister persister = new NPersister())
                {

                    NHibernate.IQuery query = persister.GetNamedQuery("GetRateforEachProcess");
                    IList resultList = query.SetInt32("userType", empType)
                                .SetInt32("employeeId", employeeId)
                                .SetInt32("interimPeriodId", processid)
                                .List();

                    if (Convert.ToDouble(resultList[0]) * 100 < 100 && processList.BeginDate.HasValue == true && processList.BeginDate <= DateTime.Now && processList.EndDate.HasValue == true && processList.EndDate >= DateTime.Now)
                    {
                        return true;
                    }

                }
            }

            return false;

        }

        public bool showProcess2(int employeeId, int empType)
        {
            List<int> processIds = BaseDAO.GetAll<PerformanceProcessEntity>().Select(p => p.InterimPeriodId).Distinct().ToList();
            foreach (int i in processIds)
            {
                int processid = Convert.ToInt32(i);
                PerformanceProcessEntity processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == processid && (int)p.ProcessId == 2).First();

                using (NPersister persister = new NPersister())
                {

                    NHibernate.IQuery query = persister.GetNamedQuery("GetRateforEachProcess");
                    IList resultList = query.SetInt32("userType", empType)
                                .SetInt32("employeeId", employeeId)
                                .SetInt32("interimPeriodId", processid)
                                .List();

                    if (Convert.ToDouble(resultList[1]) * 100 < 100 && processList.BeginDate.HasValue == true && processList.BeginDate <= DateTime.Now && processList.EndDate.HasValue == true && processList.EndDate >= DateTime.Now)
                    {
                        return true;
                    }

                }
            }

            return false;

        }

        public bool showProcess3(int employeeId, int empType)
        {
            List<int> processIds = BaseDAO.GetAll<PerformanceProcessEntity>().Select(p => p.InterimPeriodId).Distinct().ToList();
            foreach (int i in processIds)
            {
                int processid = Convert.ToInt32(i);
                PerformanceProcessEntity processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == processid && (int)p.ProcessId == 3).First();

                using (NPersister persister = new NPersister())
                {

                    NHibernate.IQuery query = persister.GetNamedQuery("GetRateforEachProcess");
                    IList resultList = query.SetInt32("userType", empType)
                                .SetInt32("employeeId", employeeId)
                                .SetInt32("interimPeriodId", processid)
                                .List();

                    if (Convert.ToDouble(resultList[2]) * 100 < 100 && processList.BeginDate.HasValue == true && processList.BeginDate <= DateTime.Now && processList.EndDate.HasValue == true && processList.EndDate >= DateTime.Now)
                    {
                        return true;
                    }

                }
            }

            return false;

        }

        public bool showProcess4(int employeeId, int empType)
        {
            List<int> processIds = BaseDAO.GetAll<PerformanceProcessEntity>().Select(p => p.InterimPeriodId).Distinct().ToList();
            foreach (int i in processIds)
            {
                int processid = Convert.ToInt32(i);
                PerformanceProcessEntity processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == processid && (int)p.ProcessId == 4).First();

                using (NPersister persister = new NPersister())
                {

                    NHibernate.IQuery query = persister.GetNamedQuery("GetRateforEachProcess");
                    IList resultList = query.SetInt32("userType", empType)
                                .SetInt32("employeeId", employeeId)
                                .SetInt32("interimPeriodId", processid)
                                .List();

                    if (Convert.ToDouble(resultList[3]) * 100 < 100 && processList.BeginDate.HasValue == true && processList.BeginDate <= DateTime.Now && processList.EndDate.HasValue == true && processList.EndDate >= DateTime.Now)
                    {
                        return true;
                    }

                }
            }

            return false;

        }

        public ActionResult WaitingOperations()
        {
            IList<PerformanceEmployeeEvaluatorEntity> xx;
            if (LogonDetail.Current.IsAuthenticated)
            {
                int employeeId = Convert.ToInt32(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId);

                xx = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(p => p.EvaluatorEmployeeCode == employeeId);

                int empType = 0;

                if (((HRUserPEntity)LogonDetail.Current.UserInfo).HrAdmin.GetValueOrDefault() == 1)
                {
                    empType = 1;
                }
                else if (((HRUserPEntity)LogonDetail.Current.UserInfo).IsAdmin.ToString() == Dorlevel.Framework.Entity.Common.YesNoEnum.Yes.ToString())
                {
                    empType = 2;
                }
                else
                {
                    empType = 3;
                }


                if (showProcess1(employeeId, empType))
                {
                    ViewBag.EmployeeCount = xx.Count();
                    ViewBag.TargetDefinition = true.ToString();
                    ViewBag.showPerformance = true.ToString();
                }


                if (showProcess2(employeeId, empType))
                {
                    ViewBag.EmployeeCount = xx.Count();
                    ViewBag.EvaluatorDefinition = true.ToString();
                    ViewBag.showPerformance = true.ToString();
                }

                if (showProcess3(employeeId, empType))
                {
                    ViewBag.WaitingOperations = true.ToString();
                    ViewBag.ShowForm = true.ToString();
                    ViewBag.showPerformance = true.ToString();
                }

                if (showProcess4(employeeId, empType))
                {
                    ViewBag.ShowResult = true.ToString();
                    ViewBag.showPerformance = true.ToString();
                }

                IList<B2EAbsenteeEntity> absenteeCount = AbsenteeDAO.FetchAbsenteeItemsWaitingForOperation(Convert.ToInt32(employeeId));

                ViewBag.AbsenteeCount = absenteeCount.Count;

                using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.ABS_REQ))
                {
                    ViewBag.HasApprovalDef = business.HasApprovalDef(DateTime.Today);
                }


                return View();
            }
            else
            {

                return View();
            }
        }

        #region Employee Suggestions
        public ActionResult ListEmployeesSuggestions()
        {
            if (LogonDetail.Current.IsAuthenticated && LogonDetail.Current.UserInfo.Assigned())
            {
                int empId = (((HRUserPEntity)LogonDetail.Current.UserInfo)).EmployeeId != null ? ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value : -1;

                ViewBag.Leader = SuggestionAssignmentBiz.IsInCommittee(empId);
                ViewBag.EmployeeId = empId;

            }
            else
            {
                ViewBag.Leader = false;
                ViewBag.EmployeeId = 0;
            }

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestions(int empId, GridCommand command)
        {
            IList<SortDescriptor> sorts = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Code",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            command.FilterDescriptors.Add(new FilterDescriptor()
                                            {
                                                Member = "EmployeeCode",
                                                Operator = FilterOperator.IsEqualTo,
                                                Value = empId
                                            });
            PageOf<SuggestionDTO> pageOfSuggestion = SuggestionBiz.GetEmployeesSuggestions(command.FilterDescriptors.TransformEnumFilterDescriptors<SuggestionEntity>().ToNCriteria(),
                                                                                            command.Page,
                                                                                            command.PageSize,
                                                                                            sorts.TransformEnumSortDescriptors<SuggestionEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionDTO>("SuggestionList", pageOfSuggestion));
        }

        #endregion

        #endregion

        public static string CreateTokenString(IDictionary<string, string> urlParameters)
        {
            return Dorlevel.Framework.Utils.NToolkit.Security.DESEncrypt(string.Join("&", urlParameters.Select(p => string.Format("{0}={1}", p.Key, HttpUtility.UrlEncode(p.Value))).ToArray()));
        }

        private Dictionary<string, string> GetParameterDict()
        {
            Dictionary<string, string> urlParameters = new Dictionary<string, string>();

            string uid = SsoServiceManager.GetSsoUniqueId();

            urlParameters.Add("uid", uid);
            urlParameters.Add("ssouserid", SsoServiceManager.GetSsoUserId().ToString());
            urlParameters.Add("ENTITYID", LogonDetail.Current.CompanyId.ToString());

            return urlParameters;
        }

        public ActionResult LoadIFrame(string src)
        {
            string staticDomain = HRWebConfiguration.NDFStaticDomainName;
            Dictionary<string, string> urlParameters = GetParameterDict();

            string token = HttpUtility.UrlEncode(CreateTokenString(urlParameters));
            string srcWithToken = string.Format("http://{0}?TOKEN={1}", src, token);

            if (!string.IsNullOrWhiteSpace(staticDomain))
            {
                ViewBag.Src = srcWithToken.Replace("http://", staticDomain);
            }
            else
            {
                ViewBag.Src = srcWithToken;
            }
            // the token goes only to the NDF server (its management service's host) or to the configured static domain
            if (!HRWebConfiguration.IsNDFAddress((string)ViewBag.Src))
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);
            return View();
        }

        public ActionResult OwnDebits()
        {
            if (LogonDetail.Current.IsAuthenticated && LogonDetail.Current.UserInfo.Assigned())
            {
                int empId = (((HRUserPEntity)LogonDetail.Current.UserInfo)).EmployeeId.Value;
                ViewBag.Leader = B2EDAO.hasAdminLineEmployees(empId);
                ViewBag.EmployeeId = empId;
            }
            else
            {
                ViewBag.Leader = false;
                ViewBag.EmployeeId = 0;
            }
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpDebitList(int id, GridCommand command)
        {
            // the list is of the signed-on employee's own debits
            if (id != ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId)
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);

            IList<SortDescriptor> sorts = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Code",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }
            PageOf<DebitFormItemDTO> pageOfDebit = DebitForm.GetDebitsOfEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormItemEntity>().ToNCriteria(),
                                                                                            command.Page,
                                                                                            command.PageSize,
                                                                                            sorts.TransformEnumSortDescriptors<DebitFormItemEntity>().ToNOrderList(),
                                                                                            id);
            return GridViewModel(new NGridData<DebitFormItemDTO>("EmpDebitList", pageOfDebit));
        }

        public ActionResult LoginByUserInfo(int ssoUserId, string ssoUserName, string ssoPassword, string ssoUserSid, int entityId, string pageUrl)
        {
            string ssoServiceAddress = string.Format("{0}", ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["SsoServiceAddr"] : string.Empty);

            Dorlevel.Framework.SsoService.SsoWeb.Proxy.SsoWebProxy.Configure(ssoServiceAddress, Dorlevel.Framework.SsoService.SsoWeb.Common.SsoConfigurator.AppId);

            try
            {
                string pageOpenSource = pageUrl;
                Encryption.GetAes(pageOpenSource, false);
                string username = Dorlevel.HR.Entity.Common.Application.SecurityHelper.Decrypt(ssoUserName);
                string password = Dorlevel.HR.Entity.Common.Application.SecurityHelper.Decrypt("ENCRYPTED_PASSWORD_PLACEHOLDER");

                var response = Dorlevel.Framework.SsoService.SsoWeb.Proxy.SsoWebProxy.AddLogin(new LoginDTO
                {
                    UId = Guid.NewGuid().ToString(),
                    Username = username,
                    Password = password,
                    PasswordEncrypted = false,
                    AppId = Dorlevel.Framework.SsoService.SsoWeb.Common.SsoConfigurator.AppId,
                    UserSid = ssoUserSid
                });

                if (response.ResultCode != ResultCodes.Success)
                {
                    throw new Exception(string.Format("Login Hatası.  Mesaj : {0}", response.ResultMessage));
                }

                return Redirect(Url.Action("ApprovalOperations", "../B2E/Approval"));
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Login Hatası. Mesaj : {0}", e.Message));
            }
        }



        #endregion
    }

}
