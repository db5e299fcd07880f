/*
 * Serves the recruitment interview screens: grid and lookup endpoints, creating, editing, copying
 * and deleting interviews, managing each interview's participants and their calendar entries,
 * sending invitations, and hiring a candidate from an interview. Interview forms bind to
 * CvInterviewEntity, which is copied into CvInterviewDataEntity before RecruitDAO saves or updates
 * it, while most other reads and writes go straight through BaseDAO or CommonDAO. A participant
 * links to its calendar row through CalendarId, where 0 means no row, and edits, deletes and
 * invitations all keep those rows in step with the interview's start and end. The signed-in user
 * and company come from LogonDetail.Current throughout. An interview must exist before
 * participants can be added, and invitations act only on participants already saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Text;

using Dorlevel.HR.Business.Recruite;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.Framework.Core.Query;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Criteria.Expression;

using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Lookup;
using Dorlevel.Framework.Web.Mvc.Components;
using Dorlevel.HR.DataAccess.Calendar;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Entity.Logo.Common;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Web.Mail;
using Dorlevel.HR.Business.Mail;
using Dorlevel.Framework.Web;
using Dorlevel.HR.Entity.Employee;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Enums.Notification;
using Dorlevel.Framework.Core.ExecutionHandling;

namespace Dorlevel.HR.Recruit.Controllers
{
    /// <summary>
    /// Actions marked NActionAuthorize are checked against the RecruitInterview menu item. The GET
    /// form actions and the JSON lookups carry no such attribute.
    /// </summary>
    public class InterviewController : NHrController
    {

        /// <summary>
        /// Translated page title taken from the recruit language resources.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.PageInterview);
            }
        }


        /// <summary>
        /// Sets the menu item id for every request after the base controller has initialised.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two constants are joined as text and then parsed as one number. For example,
            // values 12 and 3 would give the string "123" and the id 123.
            this.MenuItemId = Convert.ToInt32(MenuItemConst.RecruitInterview.ToString() + ModuleMenuItemsConst.RecruitInterviewGeneral.ToString());
        }

        /// <summary>
        /// The page is only a shell. Its grid rows are loaded by _GetInterviewList.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Query)]
        public ActionResult ListInterview(string code)
        {

            return View();
        }

        //Ajax isteği
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetInterviewList(GridCommand command)
        {
            IList<SortDescriptor> SortDescriptors = null;
            // The grid's own sort is used when it sends one. Otherwise the newest interviews come
            // first, by Code descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortDescriptors = command.SortDescriptors;
            }
            else
            {
                SortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }


            // CommonDAO applies the grid's filters, page number and page size in a single query.
            var applist = CommonDAO.GetEntitiesByFilterAlias<CvInterviewEntity>(command.FilterDescriptors, command.Page, command.PageSize, SortDescriptors);


            return GridViewModel(new NGridData<CvInterviewEntity>("InterviewList", applist));
        }

        //Interviews list
        public ActionResult GetInterviews(string text)
        {
            // Keyword search for autocomplete. The text is matched against Code and Name, and only
            // the first page of 10 hits is returned.
            string[] searchProperties = { "Code", "Name" };

            var list = BaseDAO.GetPageOfEntitiesByKeyword<CvInterviewEntity>(text, searchProperties, null, 1, 10, null, 1);

            return NJson<CvInterviewEntity>(list);
        }

        public ActionResult GetInterviewStatus(string text)
        {
            // With no search properties passed, the DAO decides which interview status fields the
            // keyword is matched against.
            var list = BaseDAO.GetPageOfEntitiesByKeyword<InterviewStatusEntity>(text, null, null, 1, 10, null, 1);
            return NJson<InterviewStatusEntity>(list);
        }

        public ActionResult GetInterviewsDto(string text)
        {
            // Fills a DTO-based list instead of entities. The search itself lives in
            // InterviewBusiness.
            InterviewBusiness business = new InterviewBusiness();
            var list = business.GetInterviewDto(text);

            return NJson<CvInterviewDTO>(list);
        }

        #region Interview CRUD
        /// <summary>
        /// Builds the empty create form with today's date as the start. When a CV id is given, the
        /// CV and optionally its advertisement are attached so the form opens already filled in.
        /// </summary>
        public ActionResult InterviewAdd(int? id, string advertisementCode, bool disabledField)
        {
            CvInterviewEntity model = new CvInterviewEntity();
            model.InterviewStartDate = DateTime.Today;

            // The advertisement is looked up only together with a CV id. An advertisementCode
            // passed without an id is ignored.
            if (id.Assigned())
            {
                var cv = BaseDAO.Get<CvSummEntity>(id.ToString());
                model.Cv = cv;
                model.CvCode = id;
                if (advertisementCode.Assigned())
                {
                    var ann = BaseDAO.Get<CvAdvertisementSummEntity>(advertisementCode);
                    model.Advertisement = ann;
                    model.AdvertisementCode = advertisementCode;
                }
            }
            model.DisabledField = disabledField;

            // An advertisement code of "0" always re-enables the fields, whatever disabledField
            // was set to.
            if (advertisementCode == "0")
                model.DisabledField = false;

            return View(model);
        }


        /// <summary>
        /// Shows the name of the newly hired employee. If no employee has that code, the name stays
        /// an empty string.
        /// </summary>
        public ActionResult EmployementSuccess(string empId)
        {
            var employee = BaseDAO.GetByExpression<EmployeeAllEntity>(i => i.EmployeeCode == empId);
            ViewBag.NameSurname = "";
            if (employee.Count > 0)
            {

                ViewBag.NameSurname = employee[0].NameSurname;
            }

            return View();
        }


        /// <summary>
        /// This create action is authorised with a literal 7 instead of the ModuleMenuItemsConst
        /// value used by the other actions.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, 7, OperationType.Add)]
        [HttpPost]
        public ActionResult InterviewAdd(CvInterviewEntity model)
        {
            // Stays 0 unless the save succeeds. It becomes the id in the redirect to the edit
            // page.
            var code = 0;

            if (ModelState.IsValid)
            {
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {


                    using (NPersister persister = new NPersister())
                    {

                        try
                        {
                            model.InterviewEndDate = model.InterviewStartDate.Value.AddMinutes(Convert.ToDouble(model.Duration));
                            var modelData = ConvertToDataEntity(model);
                            // With no location code, the Location reference is cleared as well, so
                            // the saved row has no location at all.
                            if (modelData.LocationCode == null)
                                modelData.Location = null;
                            RecruitDAO.SaveCvInterview(modelData);


                            // Code is read after SaveCvInterview, so the save is expected to fill
                            // in the generated key.
                            code = modelData.Code;

                            // The creating user is added as the first participant, but only if
                            // their account is linked to an employee.
                            var planParticipant = new CvInterviewParticipantEntity();
                            HRUserPEntity user = LogonDetail.Current.UserInfo as HRUserPEntity;
                            if (ModelState.IsValid)
                            {
                                if (user.EmployeeId.HasValue)
                                {
                                    planParticipant.InterviewCode = modelData.Code;
                                    planParticipant.EmployeeCode = user.EmployeeId;
                                    persister.Save(planParticipant);
                                }
                            }

                            // The persister commit comes before the outer transaction commit. Both
                            // have to succeed for the redirect to happen.
                            persister.Commit();

                        }
                        catch (Exception ex)
                        {
                            // A unique-index violation in the inner exception is shown as a fixed
                            // message about an interview with the same person, for the same
                            // advertisement, on the same date. Any other failure shows the raw
                            // exception message.
                            if (ex.InnerException != null && ex.InnerException.Message.Contains("unique index"))
                                ModelState.AddModelError("", "Bu kişi ile aynı ilan için aynı tarihte bir görüşmeniz bulunmaktadır. Lütfen girmiş olduğunuz bilgileri kontrol ediniz.");
                            else
                                ModelState.AddModelError("", ex.Message);

                            // Returning here leaves the using block without transaction.Commit, so
                            // the transaction is disposed with nothing committed.
                            return View(model);
                        }
                    }


                    transaction.Commit();
                    AddSuccessNotification();


                    // After a successful create, the browser goes to the edit page of the new
                    // interview so participants can be added.
                    return this.Redirect(this.Url.Action("InterviewEdit", "../Recruit/Interview", new { id = code }));

                }

            }

            return View(model);
        }

        /// <summary>
        /// Copies the form model field by field into the persistence entity that RecruitDAO
        /// accepts. A field added to both types has to be added here too, or it will not be saved.
        /// </summary>
        private CvInterviewDataEntity ConvertToDataEntity(CvInterviewEntity model)
        {
            CvInterviewDataEntity dataModel = new CvInterviewDataEntity();
            dataModel.AdvertisementCode = model.AdvertisementCode;
            dataModel.CvCode = model.CvCode;
            dataModel.Duration = model.Duration;
            dataModel.DurationType = model.DurationType;
            dataModel.InsertDate = model.InsertDate;
            dataModel.InsertedBy = model.InsertedBy;
            dataModel.InterviewStatus = model.InterviewStatus;
            dataModel.InterviewStatusCode = model.InterviewStatusCode;
            dataModel.InternalInterviewType = model.InternalInterviewType;
            dataModel.InterviewEndDate = model.InterviewEndDate;
            dataModel.Location = model.Location;
            dataModel.LocationCode = model.LocationCode;
            dataModel.InterviewRealizationDate = model.InterviewRealizationDate;
            dataModel.InterviewRealizationNotes = model.InterviewRealizationNotes;
            dataModel.InterviewStartDate = model.InterviewStartDate;
            dataModel.InterviewStatus = model.InterviewStatus;
            dataModel.InterviewStatusDesc = model.InterviewStatusDesc;
            dataModel.InterviewType = model.InterviewType;
            dataModel.MailIntInvitation = model.MailIntInvitation;
            dataModel.PreEvaluationNotes = model.PreEvaluationNotes;
            dataModel.RelatedInterviewCode = model.RelatedInterviewCode;
            dataModel.UpdateDate = model.UpdateDate;
            dataModel.UpdatedBy = model.UpdatedBy;
            dataModel.Code = model.Code;
            dataModel.Dynamic = model.Dynamic;
            return dataModel;
        }



        /// <summary>
        /// Loads the interview and passes the CV and interview codes to the view for its
        /// participant and related panels.
        /// </summary>
        public ActionResult InterviewEdit(int id)
        {
            CvInterviewEntity model = BaseDAO.Get<CvInterviewEntity>(id);
            ViewBag.CvId = model.CvCode;
            ViewBag.interviewCode = id;

            return View(model);
        }

        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Update)]
        [HttpPost]
        public ActionResult InterviewEdit(CvInterviewEntity model)
        {
            // The end time is worked out before validation, so both start date and Duration must
            // be present. Calling .Value on either when it is null throws before ModelState is
            // checked.
            model.InterviewEndDate = model.InterviewStartDate.Value.AddMinutes(model.Duration.Value);
            if (ModelState.IsValid)
            {
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        //Eski zaman değişmişse takvimlerdeki zamanlarını güncelle
                        var oldInterview = BaseDAO.Get<CvInterviewEntity>(model.Code);
                        // Calendar rows are rewritten only when the start or the duration actually
                        // changed. Other edits leave the participants' calendars as they are.
                        if (oldInterview.InterviewStartDate != model.InterviewStartDate ||
                            oldInterview.Duration != model.Duration)
                        {
                            // Each participant that has a calendar row gets the new start and end
                            // copied onto it.
                            var participants = BaseDAO.GetByExpression<CvInterviewParticipantEntity>(m =>
                                m.InterviewCode == model.Code);

                            foreach (var participant in participants)
                            {
                                // A CalendarId of 0 means the participant has no calendar row,
                                // because no invitation has been sent yet.
                                if (participant.CalendarId != 0)
                                {
                                    var calendar = BaseDAO.Get<CalendarEntity>(participant.CalendarId);
                                    calendar.StartDate = Convert.ToDateTime(model.InterviewStartDate);
                                    calendar.EndDate = Convert.ToDateTime(model.InterviewEndDate);
                                    persister.Update(calendar);
                                    // The persister commits after each calendar update, separately
                                    // from the final commit of the interview itself.
                                    persister.Commit();
                                }
                            }
                        }


                        // The interview row is updated through RecruitDAO only after any calendar
                        // rows have been moved.
                        var modelData = ConvertToDataEntity(model);
                        RecruitDAO.UpdateCvInterview(modelData);

                        persister.Commit();
                    }

                    transaction.Commit();
                    AddSuccessNotification();

                    return this.Redirect(this.Url.Action("InterviewEdit", "../Recruit/Interview", new { id = model.Code }));
                }


            }
            return View(model);
        }

        #endregion

        #region InterviewParticipant CUD

        #region Görüşmeye Katılacaklar
        /// <summary>
        /// Participant list page for a single interview. The id is handed to the view for its grid.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Query)]
        public ActionResult ListInterviewParticipant(int id)
        {
            ViewBag.InterviewCode = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetInterviewParticipantList(int id, GridCommand command)
        {
            IList<SortDescriptor> SortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortDescriptors = command.SortDescriptors;
            }
            else
            {
                SortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }


            // The interview filter is always added to the grid's own filters, so paging and
            // sorting can never show another interview's participants.
            command.FilterDescriptors.Add(new FilterDescriptor("InterviewCode", FilterOperator.IsEqualTo, id));

            var interviewPlans = CommonDAO.GetEntitiesByFilterAlias<CvInterviewParticipantEntity>(
                command.FilterDescriptors,
                command.Page, command.PageSize, SortDescriptors);


            return GridViewModel(new NGridData<CvInterviewParticipantEntity>("InterviewPlanParticipantList", interviewPlans));
        }

         

        /// <summary>
        /// Clears ModelState so the new form does not show errors from an earlier post.
        /// </summary>
        public ActionResult InterviewParticipantAdd(int id)
        {

            // Pre-sets only the interview code. The employee is chosen in the form.
            ModelState.Clear();
            return View(new CvInterviewParticipantEntity { InterviewCode = id });
        }

        [HttpPost]
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Update)]
        public ActionResult InterviewParticipantAdd(CvInterviewParticipantEntity model)
        {
             

            if (ModelState.IsValid)
            {
                // The chosen employee must have a user account. A UserNumber of 0 is treated as
                // "no user", and the participant is not saved.
                var user = UserDAO.FetchById2(model.EmployeeCode);

                if (user.UserNumber != 0)
                {
                    BaseDAO.Save(model);

                }
                else
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.RecorderNoUser));
                    // This error path renders the view with no model, so the form comes back
                    // empty.
                    return View();
                }
                AddSuccessNotification();

                // On success a script is returned instead of a page. It calls TransactionCompleted
                // with the participant grid's name.
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "InterviewPlanParticipantList"));
            }

            return View(model);
        }
        #endregion

        #region  Görüşmeye katılanlar Silme
        /// <summary>
        /// Delete confirmation form. It holds only the participant id.
        /// </summary>
        public ActionResult InterviewParticipantDelete(int id)
        {
            return View(new CvInterviewParticipantEntity { Id = id });
        }

        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Update)]
        [HttpPost]
        public ActionResult InterviewParticipantDelete(int id, FormCollection collection)
        {
            // Any calendar row is removed first, through CalendarBusiness. The participant row is
            // deleted afterwards.
            CvInterviewParticipantEntity participant = BaseDAO.Get<CvInterviewParticipantEntity>(id);
            if (participant.CalendarId != 0) // Takvim satırı yok ise silmiyoruz.
            {
                // IsDefaultUserInfo is set and EmailList is cleared before deleting the calendar
                // entry through CalendarBusiness.
                var calendar = CalendarBusiness.GetDto(participant.CalendarId);
                if (calendar != null)
                {
                    calendar.IsDefaultUserInfo = true;
                    calendar.EmailList = null;
                    CalendarBusiness.Delete(calendar);
                }
            }

            BaseDAO.Delete(participant);

            AddSuccessNotification();
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "InterviewPlanParticipantList"));
        }
        #endregion
        #endregion



        #region Interview Delete
        /// <summary>
        /// Confirmation form that holds only the interview code.
        /// </summary>
        public ActionResult InterviewDelete(int id)
        {
            CvInterviewEntity model = new CvInterviewEntity() { Code = id };
            return View(model);

        }

        /// <summary>
        /// Deletes an interview together with everything that points at it: participants and their
        /// calendar entries, dynamic answer rows, and free-text fields.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Delete)]
        [HttpPost]
        public ActionResult InterviewDelete(int id, FormCollection collection)
        {
            CvInterviewEntity interview = BaseDAO.Get<CvInterviewEntity>(id);
            var dynamicParts = BaseDAO.GetByExpression<CvInterviewDynEntity>(i => i.CvInterviewId == id);
            var freeText = BaseDAO.Get<CvInterviewDynFields>(id);
            // All participants are loaded and then filtered in memory by interview code.
            var participants = BaseDAO.GetAll<CvInterviewParticipantEntity>().Where(i => i.InterviewCode == interview.Code);

            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                using (NPersister persister = new NPersister())
                {
                    // Children are deleted before the interview row: calendar entries, then
                    // participants, then dynamic rows and free text. The whole sequence runs
                    // inside one transaction.
                    foreach (var participant in participants)
                    {
                        CalendarDTO dto = CalendarBusiness.GetDto(participant.CalendarId);
                        if (dto != null)
                        {
                            dto.EmailList = null;
                            CalendarBusiness.Delete(dto);
                        }
                        persister.Delete(participant);
                    }

                    foreach (var dynPart in dynamicParts)
                    {
                        persister.Delete(dynPart);
                    }

                    if (freeText != null)
                    {
                        persister.Delete(freeText);
                    }
                    // The interview row itself is deleted last, after everything that refers to
                    // it.
                    persister.Delete(interview);

                    persister.Commit();
                }

                transaction.Commit();
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "InterviewList"));
            }
        }

        #endregion


        #region Interview Copy
        /// <summary>
        /// Creates a follow-up interview for the given CV from an existing one and saves it right
        /// away. A GET request is enough to trigger it.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Add)]
        public ActionResult InterviewCopy(int id, int cvCode)
        {
            CvInterviewEntity interview = BaseDAO.Get<CvInterviewEntity>(id);

            CvInterviewEntity model = new CvInterviewEntity();
            // Carries the old pre-evaluation notes forward behind a heading made from the original
            // date. For example, an interview that started on 05.03 gets notes beginning with that
            // short date and the fixed "Ön Görüşme Notları:" label.
            model.PreEvaluationNotes = Convert.ToDateTime(interview.InterviewStartDate).ToShortDateString() + " Tarihli Ön Görüşme Notları:" + interview.PreEvaluationNotes;
            model.InterviewStartDate = DateTime.Now;
            model.InterviewEndDate = null;
            model.LocationCode = null;
            model.Location = null;
            model.Duration = null;
            // Links the copy back to the source interview. Time, location and duration are cleared
            // so they have to be entered again.
            model.RelatedInterviewCode = id;
            model.CvCode = cvCode;

            // ModelState here reflects only the bound id and cvCode. The copy built above is never
            // validated.
            if (ModelState.IsValid)
            {
                CvInterviewDataEntity modelData = ConvertToDataEntity(model);
                BaseDAO.Save(modelData);

                AddSuccessNotification();

                return this.Redirect(this.Url.Action("InterviewEdit", "../Recruit/Interview", new { id = modelData.Code }));
            }

            // Reached only when binding failed. It shows the source interview, not the copy.
            return View(interview);
        }
        #endregion

        /// <summary>
        /// Hiring form for a CV. The CV and interview codes are passed through ViewBag.
        /// </summary>
        public ActionResult Employ(int candidateCvId, int? interviewCode)
        {
            ViewBag.candidateCvId = candidateCvId;
            ViewBag.interviewCode = interviewCode;

            CvEntity model = BaseDAO.Get<CvEntity>(candidateCvId);
            return View(model);
        }

        #region logo için işe alma hali ise
        /// <summary>
        /// Prepares the hiring DTO with the current company's code and name. First() throws if the
        /// company id matches no CapiFirmEntity.
        /// </summary>
        public ActionResult EmployLogoCandidate(int candidateCvId, int annId)
        {
             int companyCode = LogonDetail.Current.CompanyId;

             string capiName =   Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<CapiFirmEntity>(i => i.Nr == Dorlevel.HR.Lib.LogonDetail.Current.CompanyId).First().Name;
              
            EmploymentDTO employment = new EmploymentDTO 
                                       {candidateCvId = candidateCvId, 
                                        annId = annId, 
                                        CompanyCode = companyCode, 
                                        CompanyName = capiName
            
            
            };

            return View(employment);
        }

        #endregion
        #region İşe Al Sayfan data post etme
        /// <summary>
        /// Posted hiring form. It resolves department, division and unit, then records the hire
        /// through RecruitDAO.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Add)]
        [HttpPost]
        public ActionResult EmployPerson(EmploymentDTO employment)
        {
            #region validasyon kalkan

            // Department, division and unit are optional. When a name is missing, its required
            // Code error is dropped so validation can still pass.
            if (employment.CapiDept.Name == null)
                ModelState.Remove("CapiDept.Code");
            if (employment.CapiDiv.Name == null)
                ModelState.Remove("CapiDiv.Code");
            if (employment.CapiUnit.Name == null)
                ModelState.Remove("CapiUnit.Code");

           #endregion

            if (ModelState.IsValid)
            {
                // Uses the configured default entity unless a user is logged in, in which case the
                // user's company is used.
                var companyCode = HRWebConfiguration.DefaultEntityId;

                if (LogonDetail.Current.IsAuthenticated)
                    companyCode = LogonDetail.Current.CompanyId;


                

                var publishedEmptyPosition = BaseDAO.GetByExpression<PublishedEmptyPositionsEntity>(p => p.AnnId == employment.annId);


                // -1 is passed when the advertisement has no published empty position. Otherwise
                // the first position's OrgHistoryId is used.
                var orgHistoryId = -1;

               
                if (publishedEmptyPosition.Assigned() && publishedEmptyPosition.Count > 0)
                    orgHistoryId = publishedEmptyPosition.First().OrgHistoryId;

                // Each selection is reloaded by code. A lookup that returns null is sent on as 0
                // in the employCandidate call below.
                employment.CapiDept = BaseDAO.Get<CapiDepartmentEntity>(employment.CapiDept.Code);
                employment.CapiDiv = BaseDAO.Get<CapiDivisionEntity>(employment.CapiDiv.Code);
                employment.CapiUnit = BaseDAO.Get<CapiUnitEntity>(employment.CapiUnit.Code);

                // Here the employee code comes from the form. The private employCandidate method
                // generates one instead.
                RecruitDAO.employCandidate(employment.candidateCvId.Value, companyCode, "0",
                    LogonDetail.Current.UserInfo.UserName, DateTime.Now, employment.annId.Value, orgHistoryId, employment.CapiDept == null ? 0 : employment.CapiDept.Nr,
                    employment.CapiUnit == null ? 0 : employment.CapiUnit.Nr, employment.CapiDiv == null ? 0 : employment.CapiDiv.Nr, employment.EntranceDate,
                    employment.EmployeeCode, employment.WorkingType.ToInt(), employment.CompanyCode);


                var cvEntityMessage = BaseDAO.Get<CvEntity>(employment.candidateCvId.Value);

                // After the hire is recorded, the candidate's application is marked as accepted.
                SendMailController.SetCandidateApplicationStatus(cvEntityMessage.CandidateCode, ApplicationStatusEnum.ApplicationAccepted);

                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", "CandidateLists"));


            }
            else
            {
                // On invalid input the company name and code are filled in again before the
                // EmployLogoCandidate view is shown once more.
                var capiName = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<CapiFirmEntity>(i => i.Nr == Dorlevel.HR.Lib.LogonDetail.Current.CompanyId).First().Name;
              
                employment.CompanyCode = Dorlevel.HR.Lib.LogonDetail.Current.CompanyId;
                employment.CompanyName = capiName;
                return View("EmployLogoCandidate", employment);
            }
        }
        #endregion



        /// <summary>
        /// Returns true only when the advertisement has more than one published empty position.
        /// Zero or one gives false. EmployCandidate takes the first position automatically, while
        /// the ListPublishedEmptyPositions post takes an OrgHistoryId chosen by the caller.
        /// </summary>
        public ActionResult IsOrgHistorySelectionRequired(int annId)
        {
            var publishedEmptyPosition = BaseDAO.GetByExpression<PublishedEmptyPositionsEntity>(p => p.AnnId == annId);
            if (publishedEmptyPosition.Assigned() && publishedEmptyPosition.Count > 1)
            {
                return Json(true);
            }
            else
            {
                return Json(false);
            }
        }

        #region işe alma animasyonlu
        /// <summary>
        /// One-click hire. It picks the organisation history the same way EmployPerson does and
        /// reports the result as JSON notifications.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Add)]
        [HttpPost]
        public ActionResult EmployCandidate(int candidateCvId, int annId)
        {
            var publishedEmptyPosition = BaseDAO.GetByExpression<PublishedEmptyPositionsEntity>(p => p.AnnId == annId);


            var orgHistoryId = -1;

            if (publishedEmptyPosition.Assigned() && publishedEmptyPosition.Count > 0)
                orgHistoryId = publishedEmptyPosition.First().OrgHistoryId;


            // Any exception inside employCandidate comes back as false and is shown as a generic
            // error notification.
            if (employCandidate(candidateCvId, annId, orgHistoryId))
            {
                AddSuccessNotification(); 
            }
            else AddNotification(NLanguageResource.Translate(LangCommon.Error), ControllerNotificationType.Error, false);


            return Json(Notifications);
        }
        #endregion

        #region logo için teklif listesiyle işe alma

        /// <summary>
        /// Page that lists the open positions for an advertisement, so one can be picked for the
        /// hire.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Add)]
        public ActionResult ListPublishedEmptyPositions(int candidateCvId, string annId)
        {
            ViewBag.candidateCvId = candidateCvId;
            ViewBag.annId = annId;
            return View();
        }

        /// <summary>
        /// Hires against the OrgHistoryId the caller picked from the position list.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Add)]
        [HttpPost]
        public ActionResult ListPublishedEmptyPositions(int candidateCvId, int annId, int orgHistoryId)
        {
            if (employCandidate(candidateCvId, annId, orgHistoryId))
            {
                AddSuccessNotification();
            }
            else AddNotification(NLanguageResource.Translate(LangCommon.Error), ControllerNotificationType.Error, false);

            return Json(Notifications);
        }



        /// <summary>
        /// record candidate
        /// </summary>
        /// <param name="candidateCvId"></param>
        /// <param name="annId"></param>
        /// <param name="relOrgHisId"></param>
        /// <returns></returns>
        private bool employCandidate(int candidateCvId, int annId, int relOrgHisId)
        {
            // Every failure in this method, from code generation to the status update, is caught
            // and turned into a false return.
            try
            {
               // The company is chosen the same way as in EmployPerson: the configured default, or
               // the logged-in user's company.
               int companyCode = HRWebConfiguration.DefaultEntityId;
               if (LogonDetail.Current.IsAuthenticated)
                    companyCode = LogonDetail.Current.CompanyId;


                // Starts from the largest existing employee code and derives the next one from its
                // last character.
                var maxEmployeeCode = BaseDAO.GetMaxThatStartsWith<EmployeeEntity>(m => m.EmployeeCode, "");
               

                // An empty returned code makes ElementAt throw, and the catch turns that into
                // false.
                var lastChar = maxEmployeeCode.ElementAt(maxEmployeeCode.Length - 1);

                // A code that ends in a letter gets "1" appended. For example, "ABC" becomes
                // "ABC1".
                if (char.IsLetter(lastChar))
                {
                    maxEmployeeCode = maxEmployeeCode + "1";
                }
                else if (char.IsDigit(lastChar))
                {
                    // A final digit below 9 is raised by one in place. For example, "E0047"
                    // becomes "E0048".
                    var intChar = Convert.ToInt32(maxEmployeeCode.ElementAt(maxEmployeeCode.Length - 1).ToString());

                    if (intChar < 9)
                    {
                        intChar++;

                        maxEmployeeCode = maxEmployeeCode.Remove(maxEmployeeCode.Length - 1);

                        maxEmployeeCode = maxEmployeeCode + intChar;
                    }
                    else
                    {
                        // A final digit of 9 is not carried over. The int 1 is appended as text,
                        // so "E0049" becomes "E00491".
                        maxEmployeeCode = maxEmployeeCode + 1;
                    }

                }
               
                
                // The hire is recorded with the generated code, the current user's name and the
                // current time.
                RecruitDAO.employCandidate(candidateCvId, companyCode, maxEmployeeCode, LogonDetail.Current.UserInfo.UserName, DateTime.Now, annId, relOrgHisId);

                var cvEntityMessage = BaseDAO.Get<CvEntity>(candidateCvId);

                // The candidate's application status is set to accepted only after employCandidate
                // has returned.
                SendMailController.SetCandidateApplicationStatus(cvEntityMessage.CandidateCode, ApplicationStatusEnum.ApplicationAccepted);
                 
                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }



        #region grid
        /// <summary>
        /// Grid source for ListPublishedEmptyPositions. It is always limited to the given
        /// advertisement.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPublishedEmptyPositions(GridCommand command , int annId)
        {

            using (InterviewBusiness business = new InterviewBusiness())
            {
                // The advertisement condition is ANDed with the grid's own filters once enum
                // filters have been converted for the DTO.
                var info = new FilterDTO()
                {
                    Criteria = new NCriteria("AnnId", NCrType.IsEqualTo, annId) & command.FilterDescriptors.TransformEnumFilterDescriptors<PublishedEmptyPositionsDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize
                };
                var data = business.GetPublishedEmptyPositionsDto(info);
                return GridViewModel(new NGridData<PublishedEmptyPositionsDTO>("ListEmptyItems", data));
            }
        }


        #endregion
        #endregion


        #region calendar
        /// <summary>
        /// Links each participant to a calendar row. The current user's participant is pointed at
        /// the organiser's entry, dto. Every other participant gets a freshly created entry of
        /// their own, which replaces any earlier one.
        /// </summary>
        private static void setCalendarOfAttendants(IList<CvInterviewParticipantEntity> list, CvInterviewEntity plan, CalendarDTO dto)
        {
            // Builds a text like "A, B, " from every participant's name, trailing separator
            // included. It is shown in each entry's description.
            var attendantList = "";

            foreach (var listItem in list)
                attendantList = attendantList + listItem.Employee.NameSurname + ", ";

            // Participants with no user account are skipped, so no calendar row is created for
            // them.
            foreach (var participant in list)
            {
                var user = UserDAO.FetchById2(participant.EmployeeCode);
                if (user != null)
                {
                    if (user.UserNumber == LogonDetail.Current.UserId)
                    {
                        participant.CalendarId = dto.Id;

                    }
                    else
                    {
                        // An existing calendar row is deleted before a new one is made, so
                        // resending an invitation does not leave duplicate entries.
                        if (participant.CalendarId != 0)
                        {
                            var calendar = BaseDAO.Get<CalendarEntity>(participant.CalendarId);
                            BaseDAO.Delete(calendar);
                        }

                        // Per-attendee entries get IsDefaultUserInfo set and no email list. Only
                        // the organiser's entry carries the addresses.
                        var newDto = CreateCalendarItem(plan, user.UserNumber, attendantList);
                        newDto.IsDefaultUserInfo = true;
                        newDto.EmailList = null;
                        CalendarBusiness.Save(newDto);

                        participant.CalendarId = newDto.Id;
                    }

                    // Saves the new CalendarId so later edits and deletes can find the entry.
                    BaseDAO.Update(participant);
                }
            }
        }

        /// <summary>
        /// Builds an interview calendar entry for one user from the plan's time, location,
        /// candidate name and attendee list. plan.Cv must be loaded, or the description throws.
        /// </summary>
        private static CalendarDTO CreateCalendarItem(CvInterviewEntity plan, int userId, string attendantList)
        {
            // Convert.ToDateTime gives DateTime.MinValue for a null date, so an interview with no
            // end date gets that value as its EndDate.
            CalendarDTO dto = new CalendarDTO
            {
                UserId = userId,
                StartDate = Convert.ToDateTime(plan.InterviewStartDate),
                EndDate = Convert.ToDateTime(plan.InterviewEndDate),
                ItemType = CalendarItemTypeEnum.Interview,
                Description = Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(plan.Cv.CvName + " " + plan.Cv.CvSurname + NLanguageResource.Translate(LangRecruit.IlaninaBasvuruGorusme) + "\n" + NLanguageResource.Translate(LangRecruit.Location) + ": " + (plan.Location != null ? plan.Location.Name : "") + "\n" + NLanguageResource.Translate(LangRecruit.Date) + ": " + plan.InterviewStartDate.Value.ToShortDateString() + "\n" + NLanguageResource.Translate(LangRecruit.Time) + ": " + plan.InterviewStartDate.Value.ToShortTimeString() + "\n" + NLanguageResource.Translate(LangEducation.YeniEgitim_OncekiEgitimlerinYetmeyecegibilgisi_Katilimcilar) + ": " + attendantList),
            };
            return dto;
        }


        #region Invitation
        /// <summary>
        /// Sends invitations to the participants whose employee ids are listed. Only the selected
        /// participants have their calendar entries created or refreshed.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Update)]
        public ActionResult SendInvitationToSelected(string list, string planId)
        {
            // A null list skips all the work but still returns the completion script.
            if (list != null)
            {
                var planParticipants = new List<CvInterviewParticipantEntity>();
                var emailList = new List<string>();

                // The list is comma-separated. Empty pieces, for example from a trailing comma in
                // "12,15,", are skipped inside the loop.
                var mailReceivers = list.Split(',');

                if (!mailReceivers.IsEmpty())
                {
                    // Holds the organiser's existing calendar entry if one of the selected
                    // participants already links to an entry owned by the current user.
                    var oldDto = new CalendarDTO();
                    var isFound = false;
                    StringBuilder sb = new StringBuilder();
                    foreach (var empId in mailReceivers)
                    {
                        if (empId != "")
                        {
                            var employeeComm = BaseDAO.Get<EmployeeCommunicationEntity>(Convert.ToInt32(empId));

                            // The work email is preferred. The personal email is used only when
                            // the work email is an empty string.
                            if (employeeComm.WorkEmail != "")
                                emailList.Add(employeeComm.WorkEmail);
                            else if (employeeComm.PersonalEmail != "")
                                emailList.Add(employeeComm.PersonalEmail);
                            // Appends the employee's name and ", " to the running attendee text.
                            // This text is used only when a new organiser entry has to be created.
                            StringBuilder sbStr = new StringBuilder();
                            sbStr.Append( sb);
                            sbStr.Append( BaseDAO.Get<EmployeeEntity>(employeeComm.EmployeeId).NameSurname);
                            sbStr.Append(", ");
                            sb = sbStr;

                            // First() throws if a listed employee is not a participant of this
                            // interview.
                            var planParticipant = BaseDAO.GetByExpression<CvInterviewParticipantEntity>(m => m.EmployeeCode == Convert.ToInt32(empId) && m.InterviewCode == Convert.ToInt32(planId)).First();
                            planParticipants.Add(planParticipant);
                            // Stops searching after the first matching entry owned by the current
                            // user.
                            if (!isFound && planParticipant.CalendarId != 0)
                            {
                                var dto = CalendarBusiness.GetDto(planParticipant.CalendarId);
                                if (dto.UserId == LogonDetail.Current.UserId)
                                {
                                    oldDto = dto;
                                    isFound = true;
                                }
                            }
                        }
                    }


                    var plan = BaseDAO.Get<CvInterviewEntity>(Convert.ToInt32(planId));

                    // If the organiser's entry already exists, it is updated with the fresh
                    // address list. Otherwise a new one is created for the logged-in user.
                    if (isFound)
                    {
                        oldDto.IsDefaultUserInfo = true;
                        oldDto.EmailList = emailList;
                        CalendarBusiness.Update(oldDto);
                        setCalendarOfAttendants(planParticipants, plan, oldDto);

                    }
                    else
                    {
                        // Without an authenticated user id, no organiser entry is created and
                        // attendee entries are not touched.
                        if (LogonDetail.Current.IsAuthenticated && LogonDetail.Current.UserId.Assigned())
                        {
                            var newDto = CreateCalendarItem(plan, LogonDetail.Current.UserId, sb.ToString());
                            newDto.IsDefaultUserInfo = false;
                            newDto.EmailList = emailList;
                            CalendarBusiness.Save(newDto);
                            setCalendarOfAttendants(planParticipants, plan, newDto);

                        }

                    }

                }
            }
            // Returns a script that calls TransactionCompleted with the interview grid's name,
            // whatever path was taken above.
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "InterviewList"));
        }
        #endregion


        /// <summary>
        /// Same flow as SendInvitationToSelected, but it covers every participant of the interview.
        /// An interview with no participants does nothing.
        /// </summary>
        [NActionAuthorize(MenuItemConst.RecruitInterview, ModuleMenuItemsConst.RecruitInterviewGeneral, OperationType.Update)]
        public ActionResult SendInvitationToAll(string interviewPlanId)
        {

            var planParticipants = BaseDAO.GetByExpression<CvInterviewParticipantEntity>(i => i.InterviewCode == Convert.ToInt32(interviewPlanId));
            if (planParticipants.Count > 0)
            {
                var sb = new StringBuilder();

                var oldDto = new CalendarDTO();
                var isFound = false;

                var emailList = new List<string>();

                foreach (var participant in planParticipants)
                {
                    // The participant's EmployeeCode is used as the key for their communication
                    // record.
                    var empInfo = BaseDAO.Get<EmployeeCommunicationEntity>(participant.EmployeeCode);
                    if (empInfo.WorkEmail != "")
                        emailList.Add(empInfo.WorkEmail);
                    else if (empInfo.PersonalEmail != "")
                        emailList.Add(empInfo.PersonalEmail);

                    sb.Append(BaseDAO.Get<EmployeeEntity>(empInfo.EmployeeId).NameSurname);
                    sb.Append(", ");

                    // Looks for the first participant whose calendar entry belongs to the current
                    // user, so that entry can be reused as the organiser's.
                    if (!isFound && participant.CalendarId != 0)
                    {
                        var dto = CalendarBusiness.GetDto(participant.CalendarId);
                        if (dto.UserId == LogonDetail.Current.UserId)
                        {
                            oldDto = dto;
                            isFound = true;
                        }
                    }

                }

                var plan = BaseDAO.Get<CvInterviewEntity>(Convert.ToInt32(interviewPlanId));
                // Reusing the organiser entry keeps its description but replaces its email list
                // with the addresses just collected.
                if (isFound)
                {
                    oldDto.IsDefaultUserInfo = true;
                    oldDto.EmailList = emailList;
                    CalendarBusiness.Update(oldDto);
                    setCalendarOfAttendants(planParticipants, plan, oldDto);
                }
                else
                {
                    // A new organiser entry is made only for a logged-in user. Its description
                    // lists every participant's name.
                    if (LogonDetail.Current.IsAuthenticated && LogonDetail.Current.UserId.Assigned())
                    {
                        var newDto = CreateCalendarItem(plan, LogonDetail.Current.UserId, sb.ToString());
                        newDto.IsDefaultUserInfo = false;
                        newDto.EmailList = emailList;
                        CalendarBusiness.Save(newDto);
                        setCalendarOfAttendants(planParticipants, plan, newDto);
                    }

                }


            }


            // Returns the same completion script whether or not any participant existed.
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "InterviewList"));

        }
        #endregion
     }
    }
