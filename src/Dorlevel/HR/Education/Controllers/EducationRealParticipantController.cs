/*
 * Manages the participant records (EmployeeEducationEntity) of one realized education session:
 * listing them in a grid, adding, editing and deleting them, setting scores and costs for many at
 * once, importing them from the linked plan, copying them from another session, and rendering a
 * PDF participant list. Every action reads and writes through BaseDAO. Grid listings go through
 * getParticipants, which forces a filter on the real education id and fills currency display names
 * from either the enum or the payroll lookup, depending on HRWebConfiguration.IsPayrollOn.
 * setParticipantFields copies dates, duration and education codes from a real education onto a
 * participant and is shared by Add and GetFromPlan. Exam records (EmployeeExamEntity) are created
 * alongside participants when the education definition is score-rated and has an exam code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Common.Queries;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criterions;
using Dorlevel.Framework.Core.DataAccess.Queries;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Extensions.Strings;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Enums.NRLReport;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.HR.Lib.Helpers.Printing;
using Dorlevel.HR.NRL.CustomReports;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.DAO;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Controller for the participants of a realized education; several write actions answer with a
    /// script call to EducationTransactionCompleted instead of a view, so the calling page
    /// refreshes itself.
    /// </summary>
    public class EducationRealParticipantController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.EducationParticipants);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // The search URL is set once per request here, so every view rendered by this
            // controller gets the same Search action of this controller.
            ViewBag.SearchUrl = Url.Action("Search", "../Education/EducationRealParticipant");

        }

        /// <summary>
        /// Sets the flags the participant list view needs; EducationCode holds the real education's
        /// key as numeric text, because it is both converted to an int and used for the lookup.
        /// </summary>
        public ActionResult ListEducationParticipants(string EducationCode)
        {
            ViewBag.RealEducationId = Convert.ToInt32(EducationCode);
            EducationRealEntity educationReal = BaseDAO.Get<EducationRealEntity>(EducationCode);

            // A real education marked inactive (active == No) is shown as finished.
            if (educationReal.active == YesNoEnum.No)
                ViewBag.Finished = true;
            else
                ViewBag.Finished = false;

            if (educationReal.EducationPlanCode != null)
                ViewBag.HasPlan = true;
            else
                ViewBag.HasPlan = false;

            // The score-rating flag comes from the education definition behind the real education,
            // not from the real education itself.
            if (educationReal.Education.ParticipantRating == ParticipantsRatingEnum.Score)
                ViewBag.ScoreRating = true;
            else
                ViewBag.ScoreRating = false;

            return View();

        }

        public ActionResult Add(int id)
        {
            // The add form always starts without score fields, whatever the education's rating
            // type.
            ViewBag.ScoreRating = false;
            // The currency list is offered only when payroll integration is on; otherwise the view
            // gets no CurrencyTypes entry.
            if(HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            // Builds a new, unsaved participant pre-filled from the real education with the given
            // id; nothing is stored until the form is posted.
            EmployeeEducationEntity model = new EmployeeEducationEntity();
            EducationRealEntity EntityDeligationReal = BaseDAO.Get<EducationRealEntity>(id.ToString());
            setParticipantFields(model, EntityDeligationReal);

            return View(model);
        }

        public ActionResult Edit(int code)
        {
            // Same setup as Add, but the model is the stored participant loaded by its key.
            ViewBag.ScoreRating = false;
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            EmployeeEducationEntity model = BaseDAO.Get<EmployeeEducationEntity>(code);

            return View(model);
        }


        /// <summary>
        /// Saves an edited participant after three checks: no second record for the same employee
        /// in the same real education, no change of accommodation currency, and no change of trip
        /// currency. Each failed check returns the form with an error instead of saving.
        /// </summary>
        [HttpPost]
        public ActionResult Edit(EmployeeEducationEntity model)
        {
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            
            // When the form posts the real education's id in EducationCode and no Education
            // object, the id is moved into RealEducationId and EducationCode is replaced by the
            // definition's code. Education has to be loaded before EducationCode is overwritten.
            // Example: a posted "42" gives RealEducationId 42 and EducationCode equal to that
            // education's definition code.
            if (model.EducationCode != null && model.Education == null)
            {
                model.Education = BaseDAO.Get<EducationRealEntity>(model.EducationCode).Education;
                model.RealEducationId = Convert.ToInt32(model.EducationCode);
                model.EducationCode = model.Education.Code;
            }

            if (ModelState.IsValid)
            {
                // Counts records for the same employee and real education other than this one (a
                // different EducationTraId), so saving a record never counts as its own duplicate.
                int DuplicateCount = BaseDAO.Count<EmployeeEducationEntity>(i => i.RealEducationId == model.RealEducationId && i.EmployeeCode == model.EmployeeCode && i.EducationTraId != model.EducationTraId);
                if (DuplicateCount > 0)
                {
                    ModelState.AddModelError("EmployeeCode", NLanguageResource.Translate(LangEducation.ParticipantRecordRepeat));
                    return View(model);
                }

                // Loads every participant of the same real education; the currency checks below
                // compare against the first record returned, old[0].
                IList<EmployeeEducationEntity> old = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == model.RealEducationId, 0);

                // A missing stored currency id is treated as 0 before the comparison, so a null
                // stored value and a posted 0 are taken as equal.
                if (old.Count > 0 && old[0].AccommodationCurrencyTypeId == null)
                {
                    old[0].AccommodationCurrencyTypeId = (byte)0;
                }

                if (old.Count > 0 && old[0].TripCurrencyTypeId == null)
                {
                    old[0].TripCurrencyTypeId = (byte)0;
                }

                // A change of accommodation currency is refused: the error names the stored
                // currency and the stored id is put back into the model so the form shows it
                // again.
                if (old.Count > 0 && old[0].AccommodationCurrencyTypeId != model.AccommodationCurrencyTypeId)
                {
                    if (!HRWebConfiguration.IsPayrollOn)
                    {
                        // Without payroll, the stored id is mapped to its CurrencyTypeEnum name,
                        // and the error is attached to the enum field, whose old model state is
                        // removed first.
                        ModelState.Remove("AccommodationCurrencyTypeEnum");
                        model.AccommodationCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), Enum.GetName(typeof(CurrencyTypeEnum), old[0].AccommodationCurrencyTypeId.Value));

                        ModelState.AddModelError("AccommodationCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.TransferCurrency) + model.AccommodationCurrencyTypeEnum.ToString(), model.AccommodationCurrencyTypeEnum));
                        model.AccommodationCurrencyTypeId = old[0].AccommodationCurrencyTypeId;
                        return View(model);
                    }
                    else
                    {
                        // With payroll, the currency name comes from the payroll lookup for the
                        // configured integration mode, and the error is attached to the id field.
                        ModelState.Remove("AccommodationCurrencyTypeId");
                        var CurrencyType = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, (byte)old[0].AccommodationCurrencyTypeId);
                        ModelState.AddModelError("AccommodationCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.TransferCurrency) + CurrencyType, model.AccommodationCurrencyTypeId));
                        model.AccommodationCurrencyTypeId = old[0].AccommodationCurrencyTypeId;
                        return View(model);
                    }
                }

                // Seyahat Para Brimi için Güncel Para Brimi ile Eski Deer kontrol ediliyor. Transfer etmek için atayan kaydetmeden önce kontrol ederek hata bastrmak istiyordur.
                if (old.Count > 0 && old[0].TripCurrencyTypeId != model.TripCurrencyTypeId)
                {
                    // Same handling as the accommodation currency above, applied to the trip
                    // currency fields.
                    if (!HRWebConfiguration.IsPayrollOn)
                    {
                        ModelState.Remove("TripCurrencyTypeEnum");
                        model.TripCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), Enum.GetName(typeof(CurrencyTypeEnum), old[0].TripCurrencyTypeId.Value));

                        ModelState.AddModelError("TripCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.TransferCurrency) + model.TripCurrencyTypeEnum.ToString(), model.TripCurrencyTypeEnum));
                        model.TripCurrencyTypeId = old[0].TripCurrencyTypeId;
                        return View(model);
                    }
                    else
                    {
                        ModelState.Remove("TripCurrencyTypeId");
                        var CurrencyType = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, (byte)old[0].TripCurrencyTypeId);
                        ModelState.AddModelError("TripCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.TransferCurrency) + CurrencyType, model.TripCurrencyTypeId));
                        model.TripCurrencyTypeId = old[0].TripCurrencyTypeId;
                        return View(model);
                    }
                }

                // Reached only after every check has passed; the update is followed by a success
                // notice and the refresh script.
                BaseDAO.Update(model);

                AddSuccessNotification();
                return JavaScript("EducationTransactionCompleted();");
            }
            else
            {
                return View(model);
            }
        }

        /// <summary>
        /// Inline grid edit: applies the same id-to-code conversion as Edit, updates only when the
        /// model state is valid, and then always returns the refreshed page of participants for the
        /// grid. It does not run the duplicate or currency checks that Edit runs.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult EditAjax(EducationRealParticipant model, GridCommand command)
        {
            if (model.EducationCode != null && model.Education == null)
            {
                model.Education = BaseDAO.Get<EducationRealEntity>(model.EducationCode).Education;
                model.RealEducationId = Convert.ToInt32(model.EducationCode);
                model.EducationCode = model.Education.Code;
            }

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

            }

            // The grid is reloaded for the model's RealEducationId, which was set above when the
            // form posted the id in EducationCode.
            PageOf<EducationRealParticipant> pageOfResult = getParticipants(model.RealEducationId, command);

            return GridViewModel(new NGridData<EmployeeEducationEntity>("EducationRealParticipantTransaction", pageOfResult));

        }

        /// <summary>
        /// Shows the confirmation page for deleting one participant record.
        /// </summary>
        public ActionResult Delete(int id)
        {
            EmployeeEducationEntity model = BaseDAO.Get<EmployeeEducationEntity>(id);
            return View(model);
        }

        /// <summary>
        /// Deletes the participant, then deletes the first exam record found for the same employee
        /// and real education, if there is one; any further matching exam records are left alone.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            EmployeeEducationEntity tra = BaseDAO.Get<EmployeeEducationEntity>(id);
            BaseDAO.Delete(tra);

            IList<EmployeeExamEntity> examResult = BaseDAO.GetByExpression<EmployeeExamEntity>(i => i.RealEducationId == Convert.ToInt32(tra.RealEducationId) && i.EmployeeCode == tra.EmployeeCode, 0);
            if (examResult.Count > 0)
            {
                BaseDAO.Delete(examResult[0]);
            }

            AddSuccessNotification();
            return JavaScript("EducationTransactionCompleted();");
        }

        /// <summary>
        /// Grid data source for one real education's participants; paging, sorting and filtering
        /// come from the grid command.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationRealParticipantTransactions(int realEduCode, GridCommand command)
        {
            PageOf<EducationRealParticipant> resultSet = getParticipants(realEduCode, command);
            return GridViewModel(new NGridData<EducationRealParticipant>("EducationRealParticipantTransaction", resultSet));
        }


        /// <summary>
        /// Shared by the grid actions. The sort falls back to EducationTraId ascending when the
        /// grid sends no sort, a filter on RealEducationId is appended to the command's own
        /// filters, and the query goes through CommonDAO with those filters and paging.
        /// </summary>
        private static PageOf<EducationRealParticipant> getParticipants(int? realEduCode, GridCommand command)
        {
           IList<SortDescriptor> sortCustom;
            if (command.SortDescriptors.Count > 0)
                sortCustom = command.SortDescriptors;
            else
                sortCustom = new List<SortDescriptor>
                    {
                        new SortDescriptor { Member = "EducationTraId", SortDirection = ListSortDirection.Ascending }
                    };

            // The filter is added to the command's own filter list, so the command passed in is
            // changed by this call.
            command.FilterDescriptors.Add(new FilterDescriptor("RealEducationId", FilterOperator.IsEqualTo, realEduCode));

            PageOf<EducationRealParticipant> resultSet =
                CommonDAO.GetEntitiesByFilterAlias<EducationRealParticipant>(command.FilterDescriptors, command.Page, command.PageSize, sortCustom);

            //Currency Type Name
            foreach (EducationRealParticipant entity in resultSet.PageOfResults)
            {
                // Currency names are display values only and are filled in after the query, one
                // record at a time.
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    // Without payroll, each stored id is turned into the matching CurrencyTypeEnum
                    // member name.
                    entity.AccommodationCurrencyName = Enum.GetName(typeof(CurrencyTypeEnum), entity.AccommodationCurrencyTypeId);
                    entity.TripCurrencyName = Enum.GetName(typeof(CurrencyTypeEnum), entity.TripCurrencyTypeId);
                    entity.OfferingCurrencyName = Enum.GetName(typeof(CurrencyTypeEnum), entity.OfferingCurrencyTypeId);
                }
                else
                {
                    // With payroll, each id is cast to byte and resolved through
                    // GetCurrencyTypeName.
                    entity.AccommodationCurrencyName = GetCurrencyTypeName((byte)entity.AccommodationCurrencyTypeId);
                    entity.TripCurrencyName = GetCurrencyTypeName((byte)entity.TripCurrencyTypeId);
                    entity.OfferingCurrencyName = GetCurrencyTypeName((byte)entity.OfferingCurrencyTypeId);
                }
            }

            return resultSet;
        }

        /// <summary>
        /// Resolves a payroll currency id to its name; id 0 short-circuits to the fixed "TL" text
        /// without calling the payroll lookup.
        /// </summary>
        public static string GetCurrencyTypeName(byte CurrencyTypeID)
        {
            if (CurrencyTypeID == 0)
                return "TL";

            var CurrencyType = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, CurrencyTypeID);
            return CurrencyType;
        }

        /// <summary>
        /// Imports participants from the education plan linked to the real education. Each plan
        /// participant who is not yet registered gets a new record built from the plan employee and
        /// setParticipantFields. When the definition is score-rated and has an exam code, each plan
        /// participant without an exam record also gets one dated at the real education's end date.
        /// When no plan is linked, nothing is changed.
        /// </summary>
        public ActionResult GetFromPlan(string EducationCode)
        {
            EducationRealEntity EntityRealDeligation = BaseDAO.Get<EducationRealEntity>(EducationCode);
            EducationPlanEntity plan = EntityRealDeligation.EducationPlan;

            
            if (plan != null)
            {
                // The education definition is looked up using the real education's Name value as
                // the key.
                EducationDefinitionEntity edu = BaseDAO.Get<EducationDefinitionEntity>(EntityRealDeligation.Name);
                IList<EducationPlanParticipantEmployee> resultPlanParticipants = BaseDAO.GetByExpression<EducationPlanParticipantEmployee>(i => i.Code == plan.Code , 0);

                foreach (EducationPlanParticipantEmployee emp in resultPlanParticipants)
                {
                    // Existence is checked one employee at a time against the stored records, so
                    // running the import twice adds no duplicates.
                    int resultParticipantCount = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(EducationCode) && i.EmployeeCode == emp.EmployeeCode, 0)
                        .Count();

                    if (resultParticipantCount == 0)
                    {
                        EmployeeEducationEntity model = new EmployeeEducationEntity();
                        // A fresh participant-employee object is filled with the plan employee's
                        // identifying fields, so the new record carries the employee's data next
                        // to EmployeeCode.
                        model.Employee = new EmployeeEducationParticipantEntity();

                        model.EmployeeCode = emp.EmployeeCode;
                        model.Employee.EmployeeId = emp.Employee.EmployeeId;
                        model.Employee.Code = emp.Employee.Code;
                        model.Employee.Name = emp.Employee.Name;
                        model.Employee.Surname = emp.Employee.Surname;
                        model.Employee.EntityId = emp.Employee.EntityId;
                        model.RealEducationId = Convert.ToInt32(EducationCode);
                        setParticipantFields(model, EntityRealDeligation);
                        BaseDAO.Save(model);
                    }
                }

                // The exam pass runs over all plan participants, including employees who were
                // already registered before this import.
                if (edu.ParticipantRating == ParticipantsRatingEnum.Score && edu.ExamCode != null)
                {
                    foreach (EducationPlanParticipantEmployee emp in resultPlanParticipants)
                    {
                        int resultCount = BaseDAO.GetByExpression<EmployeeExamEntity>(i => i.RealEducationId == Convert.ToInt32(EducationCode) && i.EmployeeCode == emp.EmployeeCode, 0).Count();
                        if (resultCount == 0)
                        {
                            EmployeeExamEntity emptrans = new EmployeeExamEntity { EmployeeCode = emp.EmployeeCode, RealEducationId = Convert.ToInt32(EducationCode), ExamCode = edu.ExamCode, ExamDate = EntityRealDeligation.RealEndDate };
                            BaseDAO.Save(emptrans);
                        }
                    }
                }
            }
            return JavaScript("EducationTransactionCompleted();");
        }

        /// <summary>
        /// Copies the real education's key, definition, begin and end dates and duration onto a
        /// participant. Add and GetFromPlan rely on this so that every new participant has the
        /// session's dates.
        /// </summary>
        private static void setParticipantFields(EmployeeEducationEntity model, EducationRealEntity entity)
        {
            // The real education's code is converted with Convert.ToInt32, so it must be numeric
            // text.
            model.RealEducationId = Convert.ToInt32(entity.Code);
            model.Education = entity.Education;
            model.EducationCode = entity.Education.Code;
            model.EducationDate = entity.RealBeginDate;
            model.EndEducationDate = entity.RealEndDate;
            model.Duration = entity.Duration;

            // The real education's day, hour and minute duration types are mapped to the matching
            // members of the participant's wider enum. Any other value leaves the model's
            // DurationType unchanged.
            if (entity.DurationType == DayHourDurationTypeEnum.Day)
            {
                model.DurationType = MonthDayHourDurationTypeEnum.Day;
            }
            else
                if (entity.DurationType == DayHourDurationTypeEnum.Hour)
                {
                    model.DurationType = MonthDayHourDurationTypeEnum.Hour;
                }
            if (entity.DurationType == DayHourDurationTypeEnum.Minute)
            {
                model.DurationType = MonthDayHourDurationTypeEnum.Minute;
            }
        }

        #region Total Scoring

        /// <summary>
        /// Opens the bulk scoring form for a list of participant ids passed as a comma-separated
        /// string; an empty or missing list adds a model error asking the user to select
        /// participants.
        /// </summary>
        public ActionResult EducationRealTotalScoring(string list, string scoreRating)
        {
            // scoreRating arrives as text, and only the exact value "True" turns the score fields
            // on.
            if (scoreRating == "True")
                ViewBag.ScoreRating = true;
            else
                ViewBag.ScoreRating = false;
            
            ViewBag.ParticipantCodeList = list;
            // Unlike Add and Edit, the currency list is always loaded here, whatever the payroll
            // setting, and an empty string is passed instead of the configured work area.
            ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList("");
            EmployeeEducationEntity model = new EmployeeEducationEntity();

            if (list == "" || list == null)
                ModelState.AddModelError("list", string.Format(NLanguageResource.Translate(LangEducation.SelectParticipant)));

            return View(model);
        }


        /// <summary>
        /// Opens the same bulk scoring form for every participant of one real education, by
        /// building the id list itself.
        /// </summary>
        public ActionResult TotalScoring(int educationRealId, string scoreRating)
        {
            if (scoreRating == "True") 
                ViewBag.ScoreRating = true;
            else
                ViewBag.ScoreRating = false;

            IList<EmployeeEducationEntity> participants = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == educationRealId, 0);

            // Joins the EducationTraId values with commas and no trailing separator; for ids 5, 8
            // and 9 the result is "5,8,9". If there are no participants the list stays empty.
            string participantIdListString = "";
            if (participants.Count > 0)
            {
                participantIdListString = participants.First().EducationTraId.ToString();
                // Removing the first element only affects the loaded list, so it is not repeated
                // in the loop; no records are deleted.
                participants.RemoveAt(0);
                foreach (var item in participants)
                {
                    participantIdListString = participantIdListString + "," + item.EducationTraId;
                }
            }
            ViewBag.ParticipantCodeList = participantIdListString;
            ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList("");

            EmployeeEducationEntity model = new EmployeeEducationEntity();

            return View("EducationRealTotalScoring", model);
        }

        /// <summary>
        /// Applies one set of values to every participant id in the comma-separated list. Score and
        /// state fields are copied only when they were filled in, so blank inputs keep each
        /// participant's own value.
        /// </summary>
        [HttpPost]
        public ActionResult SetSelectedScores(string list, EmployeeEducationEntity model)
        {
            if (list != null)
            {

                string[] itemIds = list.Split(',');
                foreach (var item in itemIds)
                {
                    // Empty entries are skipped, so "5,,8" updates ids 5 and 8.
                    if (item != "")
                    {
                        int id = Convert.ToInt32(item);
                        EmployeeEducationEntity participant = BaseDAO.Get<EmployeeEducationEntity>(id);
                        if (model.AfterEducationScore != null)
                            participant.AfterEducationScore = model.AfterEducationScore;
                        if (model.BeforeEducationScore != null)
                            participant.BeforeEducationScore = model.BeforeEducationScore;
                        if (model.BeforeEducationState != null)
                            participant.BeforeEducationState = model.BeforeEducationState;
                        if (model.AfterEducationState != null)
                            participant.AfterEducationState = model.AfterEducationState;

                        // Costs and currencies are always copied, including empty values, so every
                        // listed participant ends up with exactly the posted costs.
                        participant.AccommodationCost = model.AccommodationCost;
                        participant.AccommodationCurrencyTypeId = model.AccommodationCurrencyTypeId;
                        participant.TripCost = model.TripCost;
                        participant.TripCurrencyTypeId = model.TripCurrencyTypeId;

                        participant.OfferingTripCost = model.OfferingTripCost;
                        participant.OfferingCurrencyTypeId = model.OfferingCurrencyTypeId;

                        BaseDAO.Update(participant);
                    }
                }
            }
            return JavaScript("EducationTransactionCompleted();");
        }

        #endregion
  

        /// <summary>
        /// Deletes every participant whose id appears in the comma-separated list and returns the
        /// notifications as JSON; exam records are not touched here, unlike in Delete.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteSelectedParticipants(string parList, FormCollection collection)
        {
            string[] itemIds = parList.Split(',');
            foreach (var item in itemIds)
            {
                EmployeeEducationEntity participant = BaseDAO.Get<EmployeeEducationEntity>(Convert.ToInt32(item));
                BaseDAO.Delete(participant);
            }
            AddSuccessNotification();
            return Json(Notifications);
        }

        /// <summary>
        /// Opens the dialog for choosing a source education; the target education code is kept in
        /// TempData for the follow-up request.
        /// </summary>
        public ActionResult CopyParticipants(string destEduCode)
        {
            TempData["destEduCode"] = destEduCode;
            EducationSelectionDTO dto = new EducationSelectionDTO();
            return View(dto);
        }

        /// <summary>
        /// Linear scan by employee code; because the codes are nullable ints, a null code matches a
        /// destination record whose code is also null.
        /// </summary>
        private bool isDestEduParticipartAlreadyExists(int? empCode, IList<EmployeeEducationEntity> listDest)
        {
            foreach (EmployeeEducationEntity itemDest in listDest)
                if (itemDest.EmployeeCode == empCode)
                    return true;
            return false;
        }

        /// <summary>
        /// Copies participants from the selected source real education into the target one
        /// (destEduCode), skipping employees the target already has. Where the source definition is
        /// score-rated and has an exam code, an exam record is also created for the target. Without
        /// a selected source, it returns a warning instead.
        /// </summary>
        [HttpPost]
        public ActionResult CopyParticipants(EducationSelectionDTO dto, string destEduCode, FormCollection collection)
        {
            if (dto.EducationSelectionReal.Assigned() && dto.EducationSelectionReal.Code.Assigned())
            {
                IList<EmployeeEducationEntity> listSource = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(dto.EducationSelectionReal.Code), 0);
                // The target's participants are read once before the loop, so only records that
                // existed before the copy count as already present.
                IList<EmployeeEducationEntity> listDest = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(destEduCode), 0);
                if (listSource != null && listSource.Count > 0)
                {
                    foreach (EmployeeEducationEntity itemSource in listSource)
                    {
                        if (!isDestEduParticipartAlreadyExists(itemSource.EmployeeCode, listDest))
                        {
                            // The source education code and real education id are kept before the
                            // entity is changed, because they are needed afterwards to find the
                            // source definition and end date.
                            string tempEduCode = itemSource.EducationCode;
                            int? tempRealEduId = itemSource.RealEducationId;

                            //Yeni katlmclar iin gerekli bilgiler dolduruluyor.
                            itemSource.RealEducationId = Convert.ToInt32(destEduCode);
                            // The loaded source record gets the target's real education id and
                            // definition code and is then passed to Save.
                            itemSource.EducationCode = BaseDAO.Get<EducationRealEntity>(destEduCode).Education.Code;

                            BaseDAO.Save(itemSource);

                            // Snav bilgileri eer var ise yaratlyor
                            EducationDefinitionEntity edu = BaseDAO.Get<EducationDefinitionEntity>(tempEduCode);
                            // The exam date is taken from the source real education's end date,
                            // while the exam is registered under the target real education.
                            EducationRealEntity entityReal = BaseDAO.Get<EducationRealEntity>(tempRealEduId.ToString());
                            if (edu.ParticipantRating == ParticipantsRatingEnum.Score && edu.ExamCode != null)
                            {
                                var emptrans = new EmployeeExamEntity { EmployeeCode = itemSource.EmployeeCode, RealEducationId = Convert.ToInt32(destEduCode), ExamCode = edu.ExamCode, ExamDate = entityReal.RealEndDate };
                                BaseDAO.Save(emptrans);
                            }
                        }
                    }
                }
                AddSuccessNotification();
                // The script closes the selection window before refreshing the participant list.
                return JavaScript("Dorlevel.Window.close(); EducationTransactionCompleted();");
            }
            else
            {
                // The warning text is written here as a literal and is not taken from the language
                // resources.
                AddWarningNotification("Lütfen katılımcıların kopyalanacağı eğitimi seçiniz.");
                return Json(Notifications);
            }
        }

        /// <summary>
        /// Renders the configured participant report as PDF for one real education; any failure is
        /// shown through the shared error view instead of a file.
        /// </summary>
        public ActionResult GetEducationPartipicantReport(int educationRealId)
        {
            try
            {
                using (var reportHelper = new HRCustomReporting(HRCustomReportTypeEnum.EDUCATION_PARTICIPANT_REPORT))
                {
                    var parameters = reportHelper.GetReportParameter(SettingsHelper.Instance.EducationPartipicantReportId);
                    Dictionary<string, object> dictParams = new Dictionary<string, object>();

                    // The real education id is passed only when the report defines parameters,
                    // under the parameter name taken from the settings.
                    if (parameters.Any())
                    {
                        dictParams.Add(
                            key: SettingsHelper.Instance.EducationPartipicantReportParameter,
                            value: educationRealId);
                    }
                    
                    var reportInput = new ReportRenderParametersDTO()
                    {
                        ReportID = SettingsHelper.Instance.EducationPartipicantReportId,
                        ReportExecuterType = ReportExecuterTypeEnum.HrSqlConnection,
                        ReportRenderType = ReportRenderTypeEnum.Pdf,
                        ReportParameters = dictParams,
                    };

                    var data = reportHelper.GetExportingFile(reportInput);

                    var byteArray = data.ReportOutput;
        
                    // The file name comes from the translated participant-list title and the
                    // extension the report engine returned.
                    Response.AddHeader("content-disposition", RenderingOptions.GetReportName(NLanguageResource.Translate(LangEducation.ParticipantList), data.FileExtension));

                    return new FileContentResult(byteArray, RenderingOptions.GetMimeTypeByFileExtention(data.FileExtension));
                }

            }
            catch (Exception ex)
            {
                // The error view shows a translated heading followed by the exception's own
                // message.
                return View("Errors/Exception", new Exception(NLanguageResource.Translate(LangHRCommon.ReportCriteraClosed) + Environment.NewLine + ex.Message));
            }
        }
    }
}
