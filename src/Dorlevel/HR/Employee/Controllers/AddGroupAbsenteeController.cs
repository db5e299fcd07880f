/*
 * Files one absence request for many employees at once, first checking every selected employee and
 * only then saving a record for each. AddGroupAbsentee renders the entry page with a set of smart
 * filter tags, and the POST Add receives one AbsenteeEntity plus a comma-separated id list. Its
 * first loop collects employees that fail date, overlap or payroll max-usage checks, and its
 * second loop saves and mails a request for each id. Both loops reuse the single bound entity,
 * overwriting its per-employee fields on each pass. When some employees are only restricted, the
 * browser is asked to confirm and then posts the same data to AddApproval, which saves without
 * repeating the checks.
 */
namespace Dorlevel.HR.Employee.Controllers
{
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Security.Authorization;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.HR.Business.Absentee;
    using Dorlevel.HR.Business.Integration.Payroll;
    using Dorlevel.HR.DataAccess.B2E;
    using Dorlevel.HR.DataAccess.Employee;
    using Dorlevel.HR.DTO.Absentee;
    using Dorlevel.HR.DTO.Enums;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Enums.Absence;
    using Dorlevel.HR.Entity.Enums.Common;
    using Dorlevel.HR.Entity.Enums.Employee;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Lib.Helpers.Calculation;
    using Dorlevel.HR.Lib.Integration;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web.Configuration;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using TelerikGridNameSpace;

    public class AddGroupAbsenteeController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The id is built by string concatenation: 413 + "" + 9 gives "4139", which
            // Convert.ToInt32 turns into 4139.
            this.MenuItemId = Convert.ToInt32(413 + "" + 9);
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.TOPLU_IZIN_TALEP_SAYFA_BASLIGI); }
        }

        [NActionAuthorize((short)413, 9, OperationType.View)]
        public ActionResult GroupAbsentee(String id)
        {
            // The view receives "0" as a string, not a number.
            this.ViewBag.AbsenteeId = "0";
            return this.View();
        }

        [NActionAuthorize((short)413, 9, OperationType.View)]
        public ActionResult AddGroupAbsentee(String id)
        {
            this.ViewBag.AbsenteeId = "0";
            Dorlevel.HR.Entity.SmartFilters.SmartFilterGroupEntity groupSmartFilter = MakeSmartFilterList();
            this.ViewBag.SmartFilterList = groupSmartFilter;
            return View();
        }

        /// <summary>
        /// Builds a new filter group on each call, holding seven general filter tags in the order
        /// they are added; the view receives them in that order.
        /// </summary>
        private static Dorlevel.HR.Entity.SmartFilters.SmartFilterGroupEntity MakeSmartFilterList()
        {
            Dorlevel.HR.Entity.SmartFilters.SmartFilterGroupEntity groupSmartFilter =
                new Dorlevel.HR.Entity.SmartFilters.SmartFilterGroupEntity();
            List<Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_Entity> filterTag =
                new List<Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_Entity>();
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_DepartmentEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_SectionEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_PositionEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_UnitEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_MainRegionEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_SubRegionEntity());
            filterTag.Add(new Dorlevel.HR.Entity.SmartFilters.SmartFilterTag_NotExistsEntity());
            groupSmartFilter.GeneralFilters = filterTag;
            return groupSmartFilter;
        }

        /// <summary>
        /// Keeps the raw list in ViewBag so the view can send it back. Only an empty string adds
        /// the selection error; a null list renders the same view with no error.
        /// </summary>
        [NActionAuthorize(413, 9, OperationType.Add)]
        public ActionResult Add(string list)
        {
            this.ViewBag.List = list;
            if (list == "")
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.TOPLU_IZIN_TALEP_PERSONEL_SECIM_HATASI));
                return View();
            }
            else
            {
                return View();
            }


        }

        [NActionAuthorize((short)413, 9, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(AbsenteeEntity entity, String list)
        {
            //select seçeneğindeki form elemanlarının dogrulaması kaldırılıyor
            ModelState.Remove("EmployeeId");
            // These fields are computed on the server below, so dropping their entries lets
            // ModelState.IsValid depend only on what the user entered.
            ModelState.Remove("AbsenteeId");
            ModelState.Remove("ReqDays");
            ModelState.Remove("ReqHours");
            ModelState.Remove("RequestedDays");
            ModelState.Remove("RequestedHours");

            // Used only to send the notification mail after each save.
            EmployeeAbsenteeController controler = new EmployeeAbsenteeController();
            // Three lists gather employee ids by outcome: failed validation, restricted, and
            // closed; their precedence is decided after the loop.
            List<int> toplunegativeIdList = new List<int>();
            List<int> restrictList = new List<int>();
            List<int> closedList = new List<int>();

            // An empty string passes this check, but converting its single empty id later throws
            // FormatException.
            if (list == null)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.TOPLU_IZIN_TALEP_PERSONEL_SECIM_HATASI));
                return View(entity);
            }
            
            AbsenceBusiness absenceBusiness = new AbsenceBusiness();
            if (ModelState.IsValid)
            {
                // For example, "12,15" yields "12" and "15"; entries are not trimmed.
                string[] ListId = list.Split(',');
                foreach (String ID in ListId)
                {
                    int absenteeDuration;
                    // The same entity object is reused for every id, so any field not set in this
                    // pass keeps the previous employee's value.
                    entity.EmployeeId = Convert.ToInt32(ID);
                    // A later return date means a day-based request, an equal date means an
                    // hour-based one, and an earlier date is rejected. The dates are the same for
                    // every employee, so that rejection happens on the first id.
                    if (entity.BackToWorkDate.CompareTo(entity.AbsenteeBeginDate) > 0)
                    {
                        // Duration is computed per employee id, so different employees can get
                        // different day counts for the same dates.
                        absenteeDuration = absenceBusiness.CalculateAbsenteeDurationForAllSelectedEmployee(Convert.ToInt32(ID), entity.AbsenteeBeginDate, entity.BackToWorkDate);
                        entity.RequestedDays = Convert.ToDouble(absenteeDuration);
                        entity.ReqDays = Convert.ToDouble(absenteeDuration);
                        entity.RequestedDurationType = "Gün";
                        entity.RequestedHours = 0;
                        entity.ReqHours = 0;
                    }
                    else if (entity.BackToWorkDate.CompareTo(entity.AbsenteeBeginDate) == 0)
                    {
                        entity.RequestedDays = 0;
                        entity.ReqDays = 0;
                        // On a single day, only the hours the user entered count.
                        entity.ReqHours = entity.RequestedHours;
                        entity.RequestedDurationType = "Saat";
                    }

                    else if (entity.BackToWorkDate.CompareTo(entity.AbsenteeBeginDate) < 0)
                    {
                        ModelState.AddModelError("BeginDate", "Başlangıç Tarihi İşe Dönüş Tarihinden Büyük Olamaz.");
                        return View(entity);
                    }

                    // A failing employee is recorded, but the loop goes on, so errors from later
                    // employees also build up in ModelState.
                    if (!ValidateAbsenteeRequestDate(entity))
                    {
                        toplunegativeIdList.Add(entity.EmployeeId);
                        
                    }
                    // A day counts as 480 minutes and an hour as 60; for example, 2 days and 3
                    // hours gives 960 + 180 = 1140 minutes.
                    double durationInMin = 0;
                    if (entity.ReqDays != null)
                    {
                        durationInMin = entity.ReqDays.Value * 480;
                    }

                    if (entity.RequestedHours != null)
                    {
                        durationInMin += entity.RequestedHours.Value * 60;
                    }
                    try
                    {
                        // The payroll integration is chosen by the configured integration mode and
                        // resolved again for each employee.
                        var payrollIntegration = CalculationHelper
                            .GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);

                        var absenceWarinigType = payrollIntegration.GetAbsenceWarningType(entity.EmployeeId);

                        // The max-usage check runs only when the payroll warning type is not
                        // Continue.
                        if (WarningTypeEnum.Continue != absenceWarinigType)
                        {
                            var aType = new AbsenceType().GetDtoByCode(entity.AbsenceType.Code);
                            AbsenteeMaxUsageModel model = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, aType.AbsenceTypeId, entity.RequestedDurationType, durationInMin, (double)entity.RequestedDays.Value, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                            // Any other result type adds the employee to neither list.
                            if (MaxUsageControlEnum.Restrict == model.Type)
                            {
                                restrictList.Add(entity.EmployeeId);
                            }
                            else if (MaxUsageControlEnum.Closed == model.Type)
                            {
                                closedList.Add(entity.EmployeeId);
                            }
                        }
                    }
                    catch (MigrationException ex)
                    {
                        // Nothing has been saved yet at this point, so stopping here leaves no
                        // request from this batch stored.
                        ModelState.AddModelError("", ex.Message);
                        return View(entity);
                    }
                }
                // Validation failures come first, then closed types, then restricted ones. Saving
                // happens only when all three lists are empty.
                if (toplunegativeIdList.Count > 0)
                {
                    // The errors shown are the ones ValidateAbsenteeRequestDate added to
                    // ModelState.
                    return View(entity);
                }
                else if (closedList.Count > 0)
                {
                    // Each name goes on its own line after the translated message.
                    String EmployeesNames = string.Empty;
                    foreach (int employeeId in closedList)
                    {
                        EmployeesNames += "\n" + EmployeeDAO.GetEmployeeDetails(employeeId.ToString()).NameSurname;
                    }
                    String closedMessage = string.Format(NLanguageResource.Translate(LangAbsence.KAPALI_IZIN_AKSI_BELIRT_HATA_MESAJI), entity.AbsenceType.Name) + EmployeesNames;
                    // JavaScriptStringEncode escapes quotes and line breaks so the message fits
                    // inside the single-quoted alert literal.
                    String closedScript = "alert('" + HttpUtility.JavaScriptStringEncode(closedMessage) + "');";

                    // Only an alert is returned; no request is saved for any employee.
                    return JavaScript(closedScript);
                }
                else if (restrictList.Count > 0)
                {
                    String EmployeesNames = string.Empty;
                    foreach (int employeeId in restrictList)
                    {
                        // Restricted names are joined with ";" rather than line breaks.
                        EmployeesNames += ";" + EmployeeDAO.GetEmployeeDetails(employeeId.ToString()).NameSurname;
                    }
                    String restrictMessage = NLanguageResource.Translate(LangEmployee.O_TARIHLER_ARASI_IZIN_MAKSIMUM_KULLANIM_ONAY) + EmployeesNames;
                    // If the user confirms, jQuery posts the original list, serialized as a JSON
                    // string, together with the request fields to AddApproval. RequestedDays and
                    // RequestedHours carry the values left by the last employee processed. Dates
                    // are written with ToShortDateString, so they must bind back under the
                    // server's culture.
                    String restrictScript = "if (confirm('" + HttpUtility.JavaScriptStringEncode(restrictMessage) + "')) $.post('" + Url.Action("AddApproval", "../Employee/AddGroupAbsentee") + "', {list:" + Dorlevel.HR.Lib.JsonHelper.SerializeObject(list) +
                                                     ",AbsenteeTypeId:" + (new AbsenceType()).GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId +
                                                     ",RequestedDays:" + entity.RequestedDays +
                                                     ",RequestedHours:" + entity.RequestedHours +
                                                     ",AbsenteeBeginDate:'" + entity.AbsenteeBeginDate.ToShortDateString() + "'" +
                                                     ",BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'" +
                                                     ",RequestedDurationType:'" + entity.RequestedDurationType + "'";
                    // The reason is optional; it is added only when present, and it is escaped the
                    // same way as the message.
                    if (entity.AbsenteeReason != null)
                    {
                        restrictScript += ",AbsenteeReason:'" + HttpUtility.JavaScriptStringEncode(entity.AbsenteeReason) + "'";
                    }
                    restrictScript += "});";
                    return JavaScript(restrictScript);
                }
                


                // Reached only when no employee failed; the ids are walked a second time to save.
                foreach (String liste in ListId)
                {

                    // Empty entries, such as one after a trailing comma, are skipped.
                    if (liste != "")
                    {
                        // The request date is the moment of saving, taken separately for each
                        // employee.
                        entity.RequestDate = DateTime.Now;
                        entity.EmployeeId = Convert.ToInt32(liste);
                        AbsenceType absenseType = new AbsenceType();
                        entity.AbsenteeTypeId = absenseType.GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;
                        // The request phase is stored as already accepted, while the realisation
                        // phase starts as waiting.
                        entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted; //B-phase
                        entity.RealisationState = AbsenteeStateEnum.Waiting; //R-phase
                        entity.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;//R-phase

                        // For a day request, RequestedHours was already set to 0 in the first
                        // loop, so ReqHours ends up as 0 below.
                        if (entity.BackToWorkDate.CompareTo(entity.AbsenteeBeginDate) > 0)
                        {
                            int AbsenteeDuration = absenceBusiness.CalculateAbsenteeDurationForAllSelectedEmployee(Convert.ToInt32(liste), entity.AbsenteeBeginDate, entity.BackToWorkDate);
                            entity.RequestedDays = Convert.ToDouble(AbsenteeDuration);
                            entity.ReqDays = Convert.ToDouble(AbsenteeDuration);
                            entity.RequestedDurationType = "Gün";
                        }
                        else if (entity.BackToWorkDate.CompareTo(entity.AbsenteeBeginDate) == 0)
                        {
                            entity.RequestedDays = 0;
                            entity.ReqDays = 0;
                            entity.RequestedDurationType = "Saat";
                        }
                        entity.ReqHours = entity.RequestedHours;
                        entity.AbsenteeSource = AbsenteeSourceEnum.B2E;

                        // A begin date in the past copies the requested period into the
                        // realisation fields and marks it used and accepted.
                        if (entity.AbsenteeBeginDate < DateTime.Now)
                        {
                            entity.RealisationBeginDate = entity.AbsenteeBeginDate;
                            entity.RealisationBackToWorkDate = entity.BackToWorkDate;
                            entity.RealisationDays = entity.ReqDays;
                            entity.RealisationHours = entity.ReqHours;
                            entity.RealisationState = AbsenteeStateEnum.Used; //R-phase
                            entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;//R-phase
                        }

                        BaseDAO.Save(entity);

                        // The absentee id passed to the mail is read after Save.
                        controler.GetDescriptionAndMailIt(LangEmployee.IZIN_TALEBI_OLUSTURULDU, entity.AbsenteeId, MailTo.Supervisor, entity);
                    }
                }
                AddSuccessNotification();
                // Returns script that calls the page's TransactionCompleted with a fixed
                // transaction name.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "GroupAbsenteeTransaction"));
            }
            else
            {
                // Returned without the model, unlike the other error paths.
                return View();
            }

        }
        /// <summary>
        /// Target of the confirm post built in Add. It saves every id marked paid and runs none of
        /// the overlap, payroll or max-usage checks.
        /// </summary>
        [NActionAuthorize((short)413, 9, OperationType.Add)]
        public ActionResult AddApproval(string list, AbsenteeEntity entity)
        {
            EmployeeAbsenteeController controler = new EmployeeAbsenteeController();
            String[] ListId = list.Split(',');
            AbsenceBusiness absenceBusiness = new AbsenceBusiness();
            foreach (String liste in ListId)
            {
                if (liste != "")
                {
                    entity.RequestDate = DateTime.Now;
                    entity.EmployeeId = Convert.ToInt32(liste);
                    entity.AbsenteeTypeId = entity.AbsenteeTypeId;
                    entity.IsPaid = Dorlevel.HR.Entity.YesNoEnum.Yes;
                    entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted; //B-phase
                    entity.RealisationState = AbsenteeStateEnum.Waiting; //R-phase
                    entity.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;//R-phase

                    // Only a posted duration type of "Gün" recomputes days per employee. Otherwise
                    // the posted RequestedDays is kept for everyone.
                    if (entity.RequestedDurationType.Equals("Gün"))
                    {
                        int AbsenteeDuration = absenceBusiness.CalculateAbsenteeDurationForAllSelectedEmployee(Convert.ToInt32(liste), entity.AbsenteeBeginDate, entity.BackToWorkDate);
                        entity.RequestedDays = Convert.ToDouble(AbsenteeDuration);
                        entity.ReqDays = Convert.ToDouble(AbsenteeDuration);
                    }

                    entity.ReqHours = entity.RequestedHours;
                    // This overwrites ReqDays with RequestedDays; after the "Gün" branch both hold
                    // the same value.
                    entity.ReqDays = entity.RequestedDays;
                    entity.AbsenteeSource = AbsenteeSourceEnum.B2E;

                    // Same rule as in Add: a past begin date records the absence as already used.
                    if (entity.AbsenteeBeginDate < DateTime.Now)
                    {
                        entity.RealisationBeginDate = entity.AbsenteeBeginDate;
                        entity.RealisationBackToWorkDate = entity.BackToWorkDate;
                        entity.RealisationDays = entity.ReqDays;
                        entity.RealisationHours = entity.ReqHours;
                        entity.RealisationState = AbsenteeStateEnum.Used; //R-phase
                        entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;//R-phase
                    }


                    BaseDAO.Save(entity);
                    controler.GetDescriptionAndMailIt(LangEmployee.IZIN_TALEBI_OLUSTURULDU, entity.AbsenteeId, MailTo.Supervisor, entity);


                }
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "GroupAbsenteeTransaction"));


        }
        /// <summary>
        /// Returns false when the request has zero length or overlaps an existing one, and adds a
        /// ModelState error in both cases. A past begin date only adds a warning notification and
        /// does not fail.
        /// </summary>
        public bool ValidateAbsenteeRequestDate(AbsenteeEntity entity)
        {
            // The employee is loaded only to put their name in the overlap message.
            EmployeeEntity employee = BaseDAO.Get<EmployeeEntity>(entity.EmployeeId);
            if (entity.AbsenteeBeginDate < DateTime.Now)
            {
                this.AddWarningNotification(NLanguageResource.Translate(LangEmployee.IZIN_TARIHI_IZIN_UCRETLI_HATA_MESAJI));
            }

            // A same-day request with 0 hours fails here. If ReqHours is null, the lifted
            // comparison null == 0 is false, so the request is not rejected by this check.
            if (entity.ReqDays == 0 && entity.ReqHours == 0)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangEmployee.IZIN_TARIHI_HATALI_UYARI));
                return false;
            }
            // The overlap check uses the entity's current employee id and dates, which the caller
            // sets before each call.
            if (AbsenteeDAO.GetIntersectingAbsenteeRequest(entity))
            {
                ModelState.AddModelError("", employee.NameSurname + " için " + NLanguageResource.Translate(LangEmployee.IZIN_TARIHLER_ARASI_MEVCUT_HATA_MESAJI));
                return false;
            }
            return true;
        }




    }
}
