/*
 * Creates and edits resumes in two flows, a quick one and a main one, each pairing a GET that
 * builds a ResumeMap with a POST that saves it. The GET add actions never show a blank form. Each
 * fills a new ResumeMap, either as an unowned candidate resume or prefilled from the logged-in
 * user's account, saves it at once and redirects to the matching edit action with the CvId. Edit
 * and MainEdit load the CV with its candidate, communication, identity and study records, and
 * their POSTs update the resume and answer with client script. When validation fails, every POST
 * copies the posted parts into a freshly initialized ResumeMap.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Resource;

using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Lib.Authorization.Entity;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class QuickResumeController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangRecruit.QuickResume); }
        }

        public ActionResult Add()
        {
            var model = new ResumeMap();
            model.Initialize();
            // The description number is one more than the current CV row count, so with 41 CVs
            // stored the new one is numbered 42.
            int count = ResumeDAO.CountAllRows<CvEntity>() + 1;
            int countCandidate = ResumeDAO.CountAllRows<CvCandidateEntity>();
            var user = LogonDetail.Current.UserInfo as HRUserPEntity;
            var isHRUser = false;
            // A user counts as linked to an account only with a positive AccountUserId; a null
            // AccountUserId fails the > 0 test. When UserInfo is not an HRUserPEntity, the flag is
            // set to true and the account branch runs.
            if (user != null)
            {
                isHRUser = user.AccountUserId > 0 && user.AccountUserId != null;
            }
            else
            {
                isHRUser = true;
            }
            if (!isHRUser)
            {
                // An unlinked user needs the Add right on the recruitment-process link and
                // bulk-resume module to create an unowned candidate resume. Otherwise a script
                // carrying an error message is returned and nothing is saved.
                if (user != null && HRAuthorizationUtil.HasRights((short)LinkConstant.LINK_MAN_RecruitmentProcess, ModuleConstants.RECRUITMENT_PROCESS_toplu_ozgecmis, OperationType.Add))
                {
                    model.cvEntity.AccountId = null;
                    model.cvEntity.Active = YesNoEnum.Yes;
                    model.cvCandidateEntity.AccountId = null;
                    // The description joins the fixed word Aday, the translated CV label and the
                    // count, ending in "42 " for a count of 42.
                    model.cvEntity.CvShortDesc = string.Format("{0} {1} {2} ", "Aday", NLanguageResource.Translate(LangRecruit.CV), count);
                    model.cvCandidateEntity.CandidateStatus = CandidateStatusEnum.Candidate;
                }
                else
                {
                    return JavaScript("<b><font color=red>Özgeçmiş oluşturmak için hakkınız bulunmamaktadır.</font></b>");
                }
            }
            else
            {
                // The account is looked up by the user's AccountUserId, and the new CV is owned by
                // that account and marked as personnel-sourced.
                var account = BaseDAO.Get<AccountEntity>(((HRUserPEntity)LogonDetail.Current.UserInfo).AccountUserId);
                model.cvEntity.AccountId = account.Id;
                model.cvEntity.CvSourceCode = CvSourceEnum.PERSONEL;


                // Bu kod adayı kendi personel hesabından giriş yapılıp ozgeçmiş ekleme sayfasına girildiğinde benim personel kaydını getirecek.
                // Bu da adayın mevcut kullanıp ozgeçmişini düzenlemesini kolaylaştıracak.
                var candidate = BaseDAO.GetByExpression<CvCandidateEntity>(i => i.AccountId == model.cvEntity.AccountId);
                // An existing candidate tied to the account is reused, so its record is edited
                // rather than duplicated. The new CV is marked active only when that account has
                // no active CV yet.
                if (candidate.Count > 0)
                {
                    var cv = BaseDAO.GetByExpression<CvEntity>(i => i.AccountId == candidate.First().AccountId && i.Active == YesNoEnum.Yes);
                    int yz = cv.Count;
                    if (yz == 0)
                    {
                        model.cvEntity.Active = YesNoEnum.Yes;// benim aktif ozgecmişim yok
                    }
                    model.cvCandidateEntity = candidate.First();


                }
                else
                {

                    // With no candidate yet, the candidate record is seeded from the account's
                    // name, surname and email, and the new CV is active.
                    model.cvEntity.Active = YesNoEnum.Yes;
                    model.cvCandidateEntity.AccountId = account.Id;
                    model.cvCandidateEntity.CandidateName = account.Name;
                    model.cvCandidateEntity.CandidateSurname = account.Surname;
                    model.cvCandidateEntity.Email = account.Email;
                }
                // buraya kadar olan kod ile Personel kendi hesabından eğer önceden oluşturulmuş bir ozgeciş varsa onu getirir kaydedince günceller
                // else e düşmesi durumunda yeni bir özgeçmiş oluşturuyor olacak o yüzden Active ozgecis yoksa active altına çektim.


                model.cvEntity.CvShortDesc = string.Format("{0} {1} - {2}_{3} ", account.Name, account.Surname, NLanguageResource.Translate(LangRecruit.CV), count);
                // Identity number, both nationality fields and birth date come from the account in
                // both candidate cases. The description set just above reads like "Name Surname -
                // CV_42 " with the translated CV label.
                model.cvIdentityEntity.IdentityNo = account.IdentityNo;
                model.cvIdentityEntity.Nationality = account.Nationality;
                model.cvIdentityEntity.UYRUGU = account.UYRUGU;
                model.cvIdentityEntity.DateOfBirth = account.DateOfBirth;
            }
            // Both branches converge here, so every CV created by this action gets language code
            // 'T' before saving.
            model.cvEntity.LanguageCode = 'T';
            ResumeDAO.Save(model);
            AddSuccessNotification();
            var url = Url.Action("Edit", "../Recruit/QuickResume", new { id = model.cvEntity.CvId });
            // The redirect passes the CvId as it stands after ResumeDAO.Save, so the user lands
            // straight on the edit page of the stored record.
            return RedirectToAction("Edit", "../Recruit/QuickResume", new { id = model.cvEntity.CvId });
        }

        [HttpPost]
        public ActionResult Add(ResumeMap entity)
        {
            if (ModelState.IsValid)
            {
                ResumeDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript("TransactionCompletedRecruit();"); // opener controller close
            }

            // On failure, a fresh initialized map receives the five posted parts so the view
            // redisplays what was entered.
            var model = new ResumeMap();
            model.Initialize();
            model.cvCandidateEntity = entity.cvCandidateEntity;
            model.cvEntity = entity.cvEntity;
            model.cvCommunicationEntity = entity.cvCommunicationEntity;
            model.cvIdentityEntity = entity.cvIdentityEntity;
            model.cvStudyEntity = entity.cvStudyEntity;

            return View(model);
        }
        
        public ActionResult Edit(int id, string gridName)
        {
            var user = LogonDetail.Current.UserInfo as HRUserPEntity;
            var isHRUser = false;
            if (user != null && user.HrAdmin != null)
            {
                // Here the flag is true only with HrAdmin 0 and a positive AccountUserId, and also
                // when the user is missing or HrAdmin is null. ViewBag.HrAdmin then becomes 0 for
                // true and 1 for false.
                isHRUser = user.HrAdmin.Value == 0 && user.AccountUserId > 0 && user.AccountUserId != null;
            }
            else
            {
                isHRUser = true;
            }
            ViewBag.EmployeeId = id;
            ViewBag.HrAdmin = isHRUser ? 0 : 1; // admin veya deil
            ViewBag.gridName = gridName;
            var model = new ResumeMap();
            model.Initialize();
            if (!string.IsNullOrEmpty(id.ToString()))
            {
                // The CV is loaded by id. The candidate comes from the CV's CandidateCode, while
                // the identity and study records are fetched with the CV's own id, and the
                // communication details are looked up by that id too.
                model.cvEntity = BaseDAO.Get<CvEntity>(id);
                model.cvCandidateEntity = ResumeDAO.GetCandidateDetails(model.cvEntity.CandidateCode);
                model.cvCommunicationEntity = ResumeDAO.GetCommunicationDetails(id);
                model.cvIdentityEntity = BaseDAO.Get<CvIdentitiyEntity>(id);
                model.cvStudyEntity = new CvStudyEntity();
                model.cvStudyEntity = BaseDAO.Get<CvStudyEntity>(id);
            }
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(string id, ResumeMap entity)
        {
            if (ModelState.IsValid)
            {
                ResumeDAO.Update(entity);
                AddSuccessNotification();
                // A successful update only asks the page to refresh its grid; unlike MainEdit it
                // does not call TransactionCompletedRecruit.
                return JavaScript(string.Format("RefreshGrid();"));
            }
            var model = new ResumeMap();
            model.Initialize();
            model.cvCandidateEntity = entity.cvCandidateEntity;
            model.cvEntity = entity.cvEntity;
            model.cvCommunicationEntity = entity.cvCommunicationEntity;
            model.cvIdentityEntity = entity.cvIdentityEntity;
            model.cvStudyEntity = entity.cvStudyEntity;
            // JavaScriptStringEncode(id, true) escapes the id and wraps it in double quotes, so an
            // id of 15 yields loadQuickResume("15");
            return JavaScript(string.Format("loadQuickResume({0});", System.Web.HttpUtility.JavaScriptStringEncode(id, true))); // save failed => dont click new cv
        }

        public ActionResult MainAdd()
        {
            var model = new ResumeMap();
            model.Initialize();
            int count = ResumeDAO.CountAllRows<CvEntity>() + 1;
            int countCandidate = ResumeDAO.CountAllRows<CvCandidateEntity>();
            var user = LogonDetail.Current.UserInfo as HRUserPEntity;
            // MainAdd chooses its branch by HrAdmin alone. A user with HrAdmin equal to 1 gets an
            // unowned candidate resume, and everyone else gets one built from their own account.
            if (user != null && user.HrAdmin == 1)
            {
                model.cvEntity.AccountId = null;
                model.cvCandidateEntity.AccountId = null;
                model.cvEntity.CvShortDesc = string.Format("{0} {1} {2} ", "Aday", NLanguageResource.Translate(LangRecruit.CV), count);
                model.cvCandidateEntity.CandidateStatus = CandidateStatusEnum.Candidate;
            }
            else
            {
                var account = BaseDAO.Get<AccountEntity>(((HRUserPEntity)LogonDetail.Current.UserInfo).AccountUserId);
                model.cvEntity.AccountId = account.Id;
                model.cvEntity.CvSourceCode = CvSourceEnum.PERSONEL;
                var candidate = BaseDAO.GetByExpression<CvCandidateEntity>(i => i.AccountId == model.cvEntity.AccountId);
                // Unlike Add, an existing candidate is reused without checking for active CVs, and
                // Active is never set in this action.
                if (candidate.Count > 0)
                {
                    model.cvCandidateEntity = candidate.First();
                }
                else
                {
                    model.cvCandidateEntity.AccountId = account.Id;
                    model.cvCandidateEntity.CandidateName = account.Name;
                    model.cvCandidateEntity.CandidateSurname = account.Surname;
                    model.cvCandidateEntity.Email = account.Email;
                }
                model.cvEntity.CvShortDesc = string.Format("{0} {1} - {2}_{3} ", account.Name, account.Surname, NLanguageResource.Translate(LangRecruit.CV), count);
                model.cvIdentityEntity.IdentityNo = account.IdentityNo;
                model.cvIdentityEntity.Nationality = account.Nationality;
                model.cvIdentityEntity.UYRUGU = account.UYRUGU;
                model.cvIdentityEntity.DateOfBirth = account.DateOfBirth;
            }
            model.cvEntity.LanguageCode = 'T';
            ResumeDAO.Save(model);
            AddSuccessNotification();
            // Redirects to MainEdit with the new CvId, which opens the stored CV for the main
            // resume list.
            return RedirectToAction("MainEdit", "../Recruit/QuickResume", new { id = model.cvEntity.CvId });
        }

        [HttpPost]
        public ActionResult MainAdd(ResumeMap entity)
        {
            if (ModelState.IsValid)
            {
                ResumeDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript("TransactionCompletedRecruit();");
            }

            var model = new ResumeMap();
            model.Initialize();
            model.cvCandidateEntity = entity.cvCandidateEntity;
            model.cvEntity = entity.cvEntity;
            model.cvCommunicationEntity = entity.cvCommunicationEntity;
            model.cvIdentityEntity = entity.cvIdentityEntity;
            model.cvStudyEntity = entity.cvStudyEntity;

            return View(model);
        }

        public ActionResult MainEdit(int id, string gridName)
        {
            ViewBag.EmployeeId = id;
            // The view always receives ListMainResumes as the grid name, whatever gridName holds.
            ViewBag.gridName = "ListMainResumes";
            var model = new ResumeMap();
            model.Initialize();
            if (!string.IsNullOrEmpty(id.ToString()))
            {
                model.cvEntity = BaseDAO.Get<CvEntity>(id);
                model.cvCandidateEntity = ResumeDAO.GetCandidateDetails(model.cvEntity.CandidateCode);
                model.cvCommunicationEntity = ResumeDAO.GetCommunicationDetails(id);
                model.cvIdentityEntity = BaseDAO.Get<CvIdentitiyEntity>(id);
                model.cvStudyEntity = new CvStudyEntity();
                model.cvStudyEntity = BaseDAO.Get<CvStudyEntity>(id);
            }
            return View(model);
        }

        [HttpPost]
        public ActionResult MainEdit(string id, ResumeMap entity)
        {
            if (ModelState.IsValid)
            {
                ResumeDAO.Update(entity);
                AddSuccessNotification();
                // Success both signals the opener through TransactionCompletedRecruit and
                // refreshes the grid.
                return JavaScript(string.Format("TransactionCompletedRecruit(); RefreshGrid();"));
            }
            var model = new ResumeMap();
            model.Initialize();
            model.cvCandidateEntity = entity.cvCandidateEntity;
            model.cvEntity = entity.cvEntity;
            model.cvCommunicationEntity = entity.cvCommunicationEntity;
            model.cvIdentityEntity = entity.cvIdentityEntity;
            model.cvStudyEntity = entity.cvStudyEntity;
            // Failure answers the same way as Edit, reloading the quick resume for the encoded id.
            return JavaScript(string.Format("loadQuickResume({0});", System.Web.HttpUtility.JavaScriptStringEncode(id, true))); // save failed => dont click new cv
        }
    }
}
