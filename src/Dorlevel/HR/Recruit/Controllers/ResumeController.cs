using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Session;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Recruit.Models;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using System.Net;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Recruit.Controllers
{
    /// <summary>
    /// ÖzgeçBilgileri Controller'ı
    /// </summary>
    public class ResumeController : NHrController
    {
        #region NReportingController Members

        /// <summary>
        /// İşlenen Controller'ın Initialize metodu implemente edilirken kullanılır. Gelen RequestContext'in handle edilmesinde kullanılır.
        /// </summary>
        /// <param name="requestContext"></param>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            this.MenuItemId = Convert.ToInt32(((int)MenuIds.RecruitCvQueries).ToString() + ((int)MenusEnum.ResumeNew).ToString());
        }

        /// <summary>
        /// Ekranda groupbox ile gösterilecek yazının gösterildiği property
        /// </summary>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangRecruit.Resumes); }
        }

        public static int? AccountUserId
        {
            get { HRUserPEntity currentUser = LogonDetail.Current.UserInfo as HRUserPEntity; return currentUser.AccountUserId != null ? currentUser.AccountUserId : null; }
        }
        #endregion

        [NActionAuthorize((short)MenuIds.RecruitCvQueries, (int)MenusEnum.ResumeNew, OperationType.List)]
        public ActionResult ListMainResumes(string ErrorMsg)
        {
            ModelState.Clear();
            if (ErrorMsg != null)
            {
                ModelState.AddModelError("", ErrorMsg);
                ErrorMsg = string.Empty;
            }

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMainResumes(string id, GridCommand command)
        {
            #region Default Sort Desc

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                    {
                                        new SortDescriptor{ Member = "InsertDate", SortDirection = System.ComponentModel.ListSortDirection.Descending},
                                    };
            }

            #endregion Default Sort Desc

            command.FilterDescriptors.Add(new FilterDescriptor("DeletedCv", FilterOperator.IsEqualTo, "H"));
            var res = CommonDAO.GetEntitiesByFilterAlias<CvEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<CvEntity>("MainResumes", (Dorlevel.Framework.Core.DataAccess.Result.IPageOf)res));
        }

        #region Main Resume Edit

        public ActionResult MainEdit(int id, int? selectedTabIndex)
        {
            int competenceCount = ResumeDAO.CountAllRows<CompetenceEntity>();
            ViewBag.CountCompentence = competenceCount;
            HRUserPEntity UserSessionInfo = LogonDetail.Current.UserInfo as HRUserPEntity;
            ViewBag.IKAdmin = UserSessionInfo.Assigned() ? UserSessionInfo.HrAdmin.Value : 0;
            return Edit(id, selectedTabIndex, "");
        }

        [HttpPost]
        [NActionAuthorize((short)MenuIds.RecruitCvQueries, (int)MenusEnum.ResumeNew, OperationType.New)]
        public ActionResult MainEdit(string id, ResumeMap entity, int? selectedTabIndex)
        {
            return EditResume(id, entity, selectedTabIndex, "MainEdit");
        }

        #endregion Main Resume Edit

        #region Edit

        public ActionResult Edit(int id, int? selectedTabIndex, string additionalData = "", bool hasQuickDetails = false, string cvShortDesc = "", string name = "", string surname = "",
                                DateTime? birthday = null, int? gender = null, string phone = "", string mail = "")
        {
            ViewBag.CvId = id;
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : default(int);
            var qualities = ResumeDAO.QualitiesForRecruit(id);
            ViewBag.CountCompentence = qualities.PageOfResults.Count;
            ViewBag.compentence = qualities;

            HRUserPEntity UserSessionInfo = LogonDetail.Current.UserInfo as HRUserPEntity;

            ViewBag.IKAdmin = UserSessionInfo.Assigned() ? UserSessionInfo.HrAdmin.Value : 0;

            if (!String.IsNullOrEmpty(id.ToString()))
            {
                ResumeMap model = new ResumeMap();
                model.Initialize();
                model.cvEntity = BaseDAO.Get<CvEntity>(id);
                model.cvCandidateEntity = ResumeDAO.GetCandidateDetails(model.cvEntity.CandidateCode);
                model.cvCommunicationEntity = ResumeDAO.GetCommunicationDetails(id);
                model.cvIdentityEntity = BaseDAO.Get<CvIdentitiyEntity>(id);
                if (!model.cvIdentityEntity.Nationality.HasValue)
                {
                    model.cvIdentityEntity.Nationality = Entity.Enums.Recruit.NationalityEnum.TC;
                }
                model.cvStudyEntity = new CvStudyEntity();

                model.cvStudyEntity = BaseDAO.Get<CvStudyEntity>(id);

                if (hasQuickDetails)
                {
                    model.cvEntity.CvShortDesc = cvShortDesc;
                    if (gender.Assigned())
                    {
                        model.cvEntity.Gender = (GenderEnum)gender.Value;
                    }

                    model.cvCandidateEntity.CandidateName = name;
                    model.cvCandidateEntity.CandidateSurname = surname;
                    model.cvCandidateEntity.Email = mail;

                    model.cvCommunicationEntity.PersonelGSM = phone;

                    if (birthday.Assigned())
                        model.cvIdentityEntity.DateOfBirth = birthday;
                }


                #region LinkedinDegerleri ekleme

                if (additionalData != "")
                {
                    try
                    {
                        LinkedInCvDetails(id, additionalData, model);
                    }
                    catch
                    {
                        ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CandidateLinkedinGetDataError));
                        return View(model);
                    }
                }
                #endregion 

                return View(model);
            }
            else
            {
                return Redirect(Url.Action("Add", "../Recruit/Resume"));
            }
        }

        private static bool IsPublicWebAddress(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return false;
            IPAddress[] addresses;
            try { addresses = Dns.GetHostAddresses(uri.DnsSafeHost); }
            catch { return false; }
            foreach (IPAddress address in addresses)
            {
                byte[] b = address.GetAddressBytes();
                if (b.Length == 16 && b.Take(10).All(x => x == 0) && b[10] == 0xFF && b[11] == 0xFF)
                    b = b.Skip(12).ToArray();
                if (IPAddress.IsLoopback(address) || address.IsIPv6LinkLocal || address.IsIPv6SiteLocal || (b.Length == 16 && ((b[0] & 0xFE) == 0xFC || b.All(x => x == 0))))
                    return false;
                if (b.Length == 4 && (b[0] == 0 || b[0] == 10 || b[0] == 127 || (b[0] == 169 && b[1] == 254) || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168)))
                    return false;
            }
            return addresses.Length > 0;
        }

        private static void LinkedInCvDetails(int id, string additionalData, ResumeMap model)
        {

            #region Linkedin ile Gelen Degerlerin Atanmasi

            var splittedData = additionalData.ToString().Split(new string[] { "!-" }, StringSplitOptions.None);

            if (splittedData[0] != " " && splittedData[1] != " " && splittedData[2] != " ")
            {
                model.cvIdentityEntity.DateOfBirth = new DateTime(Convert.ToInt32(splittedData[0]), Convert.ToInt32(splittedData[1]), Convert.ToInt32(splittedData[2]));
            }

            model.cvCommunicationEntity.HomeAddress = splittedData[3];

            if (splittedData[4] != "")
            {
                if (splittedData[4] == "mobile")
                {
                    model.cvCommunicationEntity.PersonelGSM = splittedData[5];
                }
                if (splittedData[4] == "home")
                {

                    model.cvCommunicationEntity.HomePhone = splittedData[5];
                }
            }

            byte[] picBytes = null;

            if (splittedData[6] != null && splittedData[6] != " " && IsPublicWebAddress(splittedData[6]))
            {
                WebClient wc = new WebClient();
                picBytes = wc.DownloadData(splittedData[6].ToString());
            }
            model.cvEntity.Photo = picBytes;

            #region Language
            var languageCount = Convert.ToInt32(splittedData[7]);
            var now = 8 + languageCount;
            if (languageCount > 0)
            {
                if (languageCount >= 1)
                {
                    var lang1 = splittedData[8].ToString();
                    var langEntity = BaseDAO.GetPageOfEntitiesByKeyword<LanguageEntity>(lang1).PageOfResults.FirstOrDefault();

                    if (langEntity != null)
                    {
                        model.cvEntity.Language1 = langEntity;
                        model.cvEntity.Language1Code = Convert.ToInt32(model.cvEntity.Language1.Code);
                    }

                    if (languageCount >= 2)
                    {
                        var lang2 = splittedData[9].ToString();
                        var langEntity2 = BaseDAO.GetPageOfEntitiesByKeyword<LanguageEntity>(lang2).PageOfResults.FirstOrDefault();
                        if (langEntity2 != null)
                        {
                            model.cvEntity.Language2 = langEntity2;
                            model.cvEntity.Language2Code = Convert.ToInt32(model.cvEntity.Language2.Code);
                        }

                        if (languageCount >= 3)
                        {
                            var lang3 = splittedData[10].ToString();
                            var langEntity3 = BaseDAO.GetPageOfEntitiesByKeyword<LanguageEntity>(lang3).PageOfResults.FirstOrDefault();
                            if (langEntity3 != null)
                            {
                                model.cvEntity.Language3 = langEntity3;
                                model.cvEntity.Language3Code = Convert.ToInt32(model.cvEntity.Language3.Code);
                            }
                        }
                    }
                }
            }
            #endregion

            #region CvExperience
            try
            {
                var cvExperienceCount = Convert.ToInt32(splittedData[now]);
                if (cvExperienceCount > 0)
                {
                    for (int i = 0; i < cvExperienceCount; i++)
                    {
                        CvExperienceEntity cvExperience = new CvExperienceEntity();
                        cvExperience.CVId = model.cvEntity.CvId;
                        if (splittedData[now + 1] != " " && splittedData[now + 2] != " ")
                        {
                            cvExperience.BeginDate = new DateTime(Convert.ToInt32(splittedData[++now]), Convert.ToInt32(splittedData[++now]), 1);
                        }
                        else
                        {
                            now += 2;
                        }

                        cvExperience.Title = splittedData[++now];
                        cvExperience.CompanyName = splittedData[++now];
                        cvExperience.JobDescription = splittedData[++now];
                        if (splittedData[now + 1] != " " && splittedData[now + 2] != " ")
                        {
                            cvExperience.EndDate = new DateTime(Convert.ToInt32(splittedData[++now]), Convert.ToInt32(splittedData[++now]), 1);
                        }
                        else
                        {
                            now += 2;
                        }

                        BaseDAO.Save(cvExperience);
                    }
                }
            }
            catch
            {
            }
            #endregion

            BaseDAO.Update(model.cvEntity);

            model.cvEntity = BaseDAO.Get<CvEntity>(id);

            #endregion 
        }
        #endregion Edit

        #region Create and Edit

        [HttpPost]
        public ActionResult Edit(string id, ResumeMap entity, int? selectedTabIndex, string additionalData = "")
        {
            return EditResume(id, entity, selectedTabIndex, "Edit", additionalData);
        }

        public ActionResult EditResume(string id, ResumeMap entity, int? selectedTabIndex, string actionName, string additionalData = "")
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : default(int);

            if (ModelState.IsValid)
            {
                ResumeDAO.Update(entity);
                AddSuccessNotification();
                return Redirect(Url.Action(actionName, "../Recruit/Resume", new { id = entity.cvEntity.CvId, selectedTabIndex = selectedTabIndex }));
            }

            ResumeMap model = new ResumeMap();
            model.Initialize();
            model.cvCandidateEntity = entity.cvCandidateEntity;
            model.cvEntity = entity.cvEntity;
            model.cvCommunicationEntity = entity.cvCommunicationEntity;
            model.cvIdentityEntity = entity.cvIdentityEntity;
            model.cvStudyEntity = entity.cvStudyEntity;

            return View(model);
        }

        #endregion

        public ActionResult AddResumeNew(int? selectedTabIndex, string actionName, string additionalData)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex;
            ResumeMap model = new ResumeMap();
            model.Initialize();

            int getResumeCount = ResumeDAO.CountAllRows<CvEntity>() + 1;
            ResumeDAO.CountAllRows<CvCandidateEntity>();

                var accountUser = LogonDetail.Current.UserInfo as HRUserPEntity;
                if (accountUser != null && HRAuthorizationUtil.HasRights((short)MenuIds.ApplicationCards, (int)MenusEnum.PayrollUserAccount, OperationType.List))
                {
                    model.cvEntity.AccountId = null;
                    model.cvCandidateEntity.AccountId = null;
                    model.cvEntity.Active = YesNoEnum.Yes;
                }
                else
                {
                    var accounts = BaseDAO.Get<AccountEntity>(((HRUserPEntity)LogonDetail.Current.UserInfo).AccountUserId.Value);
                    
                    model.cvEntity.AccountId = accounts.Id;
                    model.cvEntity.CvSourceCode = Dorlevel.HR.Entity.CvSourceEnum.Advertisement;

                    var candidateEntity = BaseDAO.GetByExpression<CvCandidateEntity>(i => i.AccountId == model.cvEntity.AccountId);

                    if (candidateEntity.Count > 0)
                    {
                        var cv = BaseDAO.GetByExpression<CvEntity>(i => i.AccountId == candidateEntity.First().AccountId && i.Active == YesNoEnum.Yes).Count;
                        if (cv == 0)
                        {
                            model.cvEntity.Active = YesNoEnum.Yes;
                        }

                        model.cvCandidateEntity = candidateEntity.First();
                    }
                    else
                    {
                        model.cvCandidateEntity.AccountId = accounts.Id;
                        model.cvCandidateEntity.CandidateName = accounts.Name;
                        model.cvCandidateEntity.CandidateSurname = accounts.Surname;
                        model.cvCandidateEntity.Email = accounts.Email;
                    }

                    model.cvEntity.CvShortDesc = string.Format("{0} {1} - {2}_{3} ", accounts.Name, accounts.Surname, NLanguageResource.Translate(Dorlevel.HR.Resource.LangRecruit.Resume), getResumeCount.ToString());
                    model.cvIdentityEntity.IdentityNo = accounts.IdentityNo;
                    model.cvIdentityEntity.Nationality = accounts.Nationality;
                    model.cvIdentityEntity.UYRUGU = accounts.UYRUGU;
                    model.cvIdentityEntity.DateOfBirth = accounts.DateOfBirth;
                }
                model.cvEntity.LanguageCode = 'T';
            ResumeDAO.Save(model);
            AddSuccessNotification();
            return Redirect(Url.Action(actionName, "../Recruit/Resume", new { id = model.cvEntity.CvId, selectedTabIndex = selectedTabIndex, additionalData = additionalData }));
        }

        #region ListResumes

        /// <summary>
        /// Özgeçmiş Ekranı
        /// </summary>
        /// <param name="ErrorMsg"></param>
        /// <returns></returns>
        public ActionResult ListResumes(string ErrorMsg)
        {
            ModelState.Clear();
            ViewBag.accountId = CareerController.AccountUserId;
            if (ErrorMsg != null)
            {
                ModelState.AddModelError("", ErrorMsg);
                ErrorMsg = string.Empty;
            }

            return View();
        }

        #region ChangeResumeStatus

        public ActionResult ChangeResumeStatus(int id)
        {
            var entity = new CvEntity { CvId = id };

            return View(entity);
        }

        [HttpPost]
        public ActionResult ChangeResumeStatus(int id, FormCollection collection)
        {

            var currentCv = BaseDAO.Get<CvEntity>(id);
            if (currentCv.Active != YesNoEnum.Yes) // Pasif özgeçmiş aktif yapılıyor.
            {
                var statusChangedCvList = BaseDAO.GetByExpression<CvEntity>(i => i.AccountId == currentCv.AccountId && i.CvId != id);
                currentCv.Active = YesNoEnum.Yes;
                //Yeni cv aktif yapılıyor
                RecruitDAO.ChangeActiveResumes(statusChangedCvList, currentCv);
            }

            AddSuccessNotification();

            return Redirect(Url.Action("ListResumes", "../Recruit/Resume"));
        }

        #endregion

        #region MyResumeTransactions

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetResumeTransactions(GridCommand command)
        {
            var entities = (HRUserPEntity)LogonDetail.Current.UserInfo;

            int? accountId = entities.AccountUserId;
            #region Default Sort Desc

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                    {
                                        new SortDescriptor{ Member = "InsertDate", SortDirection = System.ComponentModel.ListSortDirection.Ascending},
                                    };
            }

            #endregion Default Sort Desc

            command.FilterDescriptors.Add(new FilterDescriptor("DeletedCv", FilterOperator.IsEqualTo, "H"));
            PageOf<CvEntity> res;

            if (accountId.HasValue && (accountId != -1))
            {
                command.FilterDescriptors.Add(new FilterDescriptor("AccountId", FilterOperator.IsEqualTo, accountId));
            }
            res = CommonDAO.GetEntitiesByFilterAlias<CvEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);


            return GridViewModel(new NGridData<CvEntity>("ResumeTransactions", (Dorlevel.Framework.Core.DataAccess.Result.IPageOf)res));
        }
        #endregion
        #endregion

        #region CV Photo Delete

        [HttpPost]
        public ActionResult DeleteImage(int cvId, string gridName, FormCollection f)
        {
            var cv = BaseDAO.Get<CvEntity>(cvId);
            cv.Photo = null;
            BaseDAO.Update(cv);
            return Redirect(Url.Action(gridName, "../Recruit/Resume"));
        }

        public ActionResult DeleteImage(int cvId, string gridName)
        {
            ViewBag.gridName = gridName;
            CvEntity entity = BaseDAO.Get<CvEntity>(cvId);
            return View(entity);

        }

        #endregion CV Photo Delete

        private bool lookHasPhoto()
        {

            var entityId = HRWebConfiguration.DefaultEntityId;

            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            else
            {
                entityId = HRWebConfiguration.DefaultEntityId;
            }

            IList<RecruitSettingsEntity> settings = BaseDAO.GetByExpression<RecruitSettingsEntity>(i => i.EntityId == entityId);
            if (settings.Count == 0)
            {
                return false;
            }
            RecruitSettingsEntity entity = BaseDAO.GetByExpression<RecruitSettingsEntity>(i => i.EntityId == entityId).ElementAt(0);

            if ((entity.BlockApplicationNoPhoto == YesNoEnum.Yes) && (entity.BlockApplicationNoPhoto != default(YesNoEnum)))
            {
                return true;
            }

            return false;
        }

        #region Apply

        /// <summary>
        /// Aday için başvuru edebilmek için metot.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult Apply(int id)
        {
            ModelState.Clear();
            CvEntity cvEntity = RecruitDAO.GetCvDetails(id);
            AdvertisementApplyModel model = new AdvertisementApplyModel();
            model.Initialize();
            model.cvEntity = cvEntity;
            ViewBag.InProgress = false;

            return View(model);
        }

        /// <summary>
        /// Aday için başvuru edebilmek için metot.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Apply(AdvertisementApplyModel model, FormCollection collection)
        {
            if (model.publishedAdvertisementEntity.Code.ToInt() == 0)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.ChoiceAds));
                return View(model);
            }

            model.advertisementDetEntity = AdvertisementDAO.GetAdvertisementDetails(model.publishedAdvertisementEntity.Code.ToInt());

            model.candidateEntity.CvCode = model.cvEntity.Code;
            int cvId = model.candidateEntity.CvCode;
            CvEntity cvEntity = BaseDAO.Get<CvEntity>(cvId);
            var candidateApps = BaseDAO.Count<CvCandidateApplicationEntity>(m => m.AdvertisementCode == model.advertisementDetEntity.AdvertisementId && m.CvCode == cvId);

            if (candidateApps > 0)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CandidateRedundantProccess));
                ViewBag.InProgress = false;

                return View(model);
            }
            else
            {
                var photoRequired = lookHasPhoto();
                if (photoRequired && cvEntity.Photo == null)
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CvGetFromPhoto));
                    return View(model);
                }

                CvCandidateApplicationEntity entity = new CvCandidateApplicationEntity();
                entity = model.candidateEntity;
                entity.AccountId = null;
                entity.AdvertisementCode = model.advertisementDetEntity.AdvertisementId;
                entity.ApplicationStatus = Entity.Enums.Recruit.ApplicationStatusEnum.Public;
                ModelState.Remove("advertisementDetEntity.SurveyTest.SurveyTestId");
                ModelState.Remove("advertisementDetEntity.SurveyTest.EvaluationId");
                ModelState.Remove("candidateEntity.AccountId");
                if (ModelState.IsValid)
                {
                    using (NTransaction tran = NTransaction.BeginTransaction())
                    {
                        using (NPersister p = new NPersister())
                        {
                            entity.MailApplication = MailSendStatusEnum.NotSubmitted;
                            _CvCandidateApplicationEntity temp = new _CvCandidateApplicationEntity();
                            temp = (_CvCandidateApplicationEntity)MapperDAO.SimilarEntityMapper(entity, temp);
                            temp.AccountId = null;
                            p.Save(temp);
                            p.Commit();
                            tran.Commit();

                        }
                    }
                    AddSuccessNotification();
                    return Redirect(Url.Action("ListMainResumes", "../Recruit/Resume"));
                }
            }
            return View(model);
        }

        [HttpPost]
        public JsonResult IsSurveyExist(int AdvId)
        {
            bool isSurvey = false;

            if (AdvId != 0)
            {
                var _AdvertisementDetModel = AdvertisementDAO.GetAdvertisementDetails(AdvId);
                if (_AdvertisementDetModel.IsSurveyAdvertisement == YesNoEnum.Yes && _AdvertisementDetModel.IsSurveyAdvertisement != default(YesNoEnum))
                {
                    isSurvey = true;
                }
                else
                {
                    isSurvey = false;
                }
            }

            return Json(isSurvey);
        }

        #endregion Apply
    }
}
