/*
 * Serves the absence-type definition screens: a paged grid of types, add, edit and delete forms,
 * and the reason codes attached to each type. Grid actions turn Telerik GridCommand filters and
 * sorts into criteria and order lists and return one page of DTOs. Form posts check ModelState,
 * call a fresh business object, and on success return a script calling TransactionCompleted with
 * the grid name. On failure they re-render the view with the error text.
 * AbsenceTypeCodeChangeApproval builds a confirmation view from a posted edit, and SaveOperation
 * saves the same fields sent as separate parameters plus a JSON language list.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

#endregion

namespace Dorlevel.HR.Absent.Controllers
{
    public class AbsenceTypeController : NHrController
    {
        #region Constructors and Destructors

        /// <summary>
        /// Business object over the multi-language repository, created once per controller
        /// instance; in this controller it is used only for GetLanguageDefinitions.
        /// </summary>
        private readonly IAbsenceTypeBusiness _business;

        public AbsenceTypeController()
        {
            // The default MVC controller factory needs a parameterless constructor, so the
            // repository is built directly here rather than passed in.
            _business = new AbsenceTypeBusiness(new MultiLanguageIdRepository<AbsenceTypeAllEntity, AbsenceTypeLanguageEntity>());
        }

        #endregion

        public ActionResult Index()
        {
            return View();
        }

        #region Properties

        public override string PageTitle
        {
            get
            {
                // Resolved through the translation resource on every read rather than stored.
                return NLanguageResource.Translate(LangAbsence.AbsenceTypeDefinitions);
            }
        }

        #endregion

        #region AbsenceTypeList
        /// <summary>
        /// Returns the view without a model; grid rows are served by _GetAbsenceTypeList.
        /// </summary>
        [NActionAuthorize(413, 1, OperationType.Select)]
        public ActionResult ListAbsenceTypes()
        {
            return View();
        }

        /// <summary>
        /// With custom binding the grid does not page or sort on the client; paging, sorting and
        /// filtering are done here from the GridCommand.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAbsenceTypeList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;

            // A default ascending sort on AbsenceTypeId keeps page contents stable when the client
            // sends none. For example, page 2 with size 10 then covers the 11th to 20th types in
            // id order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "AbsenceTypeId",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            var businessObject = new Dorlevel.HR.Business.Absentee.AbsenceType();
            // Filters and sorts are mapped against AbsenceTypeEntity by the enum transforms before
            // being converted into criteria and an order list.
            var afilterDescriptor = command.FilterDescriptors.TransformEnumFilterDescriptors<AbsenceTypeEntity>();
            var criterias = afilterDescriptor.ToNCriteria();
            var orderList = sortDescriptors.TransformEnumSortDescriptors<AbsenceTypeEntity>().ToNOrderList();

            PageOf<AbsenceTypeDTO> absenceTypes = businessObject.GetAbsenceType(criterias, command.Page, command.PageSize, orderList);

            // The grid name AbsenceTypeList is the same one sent back in the TransactionCompleted
            // scripts after add, edit and delete.
            return GridViewModel(new NGridData<AbsenceTypeDTO>("AbsenceTypeList", absenceTypes));
        }
        #endregion    

        #region Adding AbsenceType

        [NActionAuthorize(413, 1, OperationType.Insert)]
        public ActionResult Add()
        {
            AbsenceTypeDTO model = new AbsenceTypeDTO();
            // ViewBag does not survive between requests, so every path that renders this form sets
            // UnitTimeList again.
            ViewBag.UnitTimeList = new AbsenceBusiness().GetUnitTimeList();
            // The new DTO's id goes through ToInt for the lookup, so the form gets language rows
            // to fill before any record exists.
            model.Languages = _business.GetLanguageDefinitions(model.AbsenceTypeId.ToInt());
            return View(model);
        }

        [NActionAuthorize(413, 1, OperationType.Insert)]
        [HttpPost]
        public ActionResult Add(AbsenceTypeDTO model, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    var business = new Dorlevel.HR.Business.Absentee.AbsenceType();
                    // A code that already exists is rejected before Add is called, and the form is
                    // shown again with the error.
                    if (business.CheckAbsenceCodeExist(model.Code))
                    {
                        ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceTypeCodeAlreadyDefined));
                        ViewBag.UnitTimeList = new AbsenceBusiness().GetUnitTimeList();
                        // The unit selection is cleared before re-rendering, so it starts empty on
                        // the redisplayed form.
                        model.DailyHourlyMinuteCode = null;
                        return View(model);
                    }
                    // Both the bound model and the raw form collection are passed to the business
                    // Add.
                    business.Add(model, collection);
                }
                catch (Exception ex)
                {
                    // The exception message is appended after a line break inside the model error
                    // shown on the form.
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.ErrorOnAdd) + ": <br />" + ex.Message);
                    ViewBag.UnitTimeList = new AbsenceBusiness().GetUnitTimeList();
                    model.DailyHourlyMinuteCode = null;
                    return View(model);
                }

                AddSuccessNotification();
                // On success the client receives a script rather than a view; it calls
                // TransactionCompleted with the grid name.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AbsenceTypeList"));
            }
            // When model validation fails, the unit list is reloaded and the view is rendered with
            // a new empty DTO.
            ViewBag.UnitTimeList = new AbsenceBusiness().GetUnitTimeList();
            model.DailyHourlyMinuteCode = null;
            return View(new AbsenceTypeDTO());
        }
        #endregion

        #region Delete AbsenceType

        [NActionAuthorize(413, 1, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // Loads the record so the confirmation view can show what will be removed.
            AbsenceTypeDTO absenceTypeDto = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDto(id);
            return View(absenceTypeDto);
        }

        [HttpPost]
        [NActionAuthorize(413, 1, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The DTO is loaded before deleting so the view can still show the record if Delete
            // throws.
            AbsenceTypeDTO absenceTypeDto = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDto(id);
            if (ModelState.IsValid)
            {
                try
                {
                    // Any exception from the delete is turned into a model error instead of
                    // leaving the action.
                    new Dorlevel.HR.Business.Absentee.AbsenceType().Delete(id);
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.ErrorOnDelete) + ": <br />" + ex.Message);
                    return View(absenceTypeDto);
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AbsenceTypeList"));
            }
            return View(absenceTypeDto);
        }
        #endregion

        #region Editing AbsenceType

        [NActionAuthorize(413, 1, OperationType.Update)]
        public ActionResult Edit(int id)
        {
            // Turns the stored DailyOrHourly value into three flags and then into the unit options
            // offered by the edit view. This enum-to-flag mapping is the exact inverse of the
            // flag-to-enum mapping in AbsenceTypeCodeChangeApproval, so a change to one needs the
            // same change to the other.
            var absenceDto = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDto(id);

            ViewBag.UnitTimeList = new AbsenceBusiness().GetUnitTimeList();

            var isHourly = false;
            var isDaily = false;
            var isMinute = false;

            // Example trace: a stored DailyHourly sets isHourly and isDaily, which later adds an
            // Hour item and then a Day item.
            if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.DailyHourlyMinute))
            {
                isHourly = true;
                isDaily = true;
                isMinute = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.DailyHourly))
            {
                isHourly = true;
                isDaily = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.DailyMinute))
            {
                isHourly = true;
                isMinute = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.HourlyMinute))
            {
                isDaily = true;
                isMinute = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.Daily))
            {
                isHourly = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.Hourly))
            {
                isDaily = true;
            }
            else if (absenceDto.DailyOrHourly.Equals(DailyOrHourlyEnum.Minute))
            {
                isMinute = true;
            }

            // Items are appended in the fixed order Hour, Day, Minute; a value matching none of
            // the branches leaves the list empty.
            var unitTimeValues = new List<SelectListItem>();
            if (isHourly)
            {
                unitTimeValues.Add(new SelectListItem { Value = UnitTypeEnum.Hour.ToString(), Text = NLanguageResource.Translate(LangAbsence.FrmHourlyAbsence) });
            }
            if (isDaily)
            {
                unitTimeValues.Add(new SelectListItem { Value = UnitTypeEnum.Day.ToString(), Text = NLanguageResource.Translate(LangAbsence.FrmDailyAbsence) });
            }
            if (isMinute)
            {
                unitTimeValues.Add(new SelectListItem { Value = UnitTypeEnum.Minute.ToString(), Text = NLanguageResource.Translate(LangAbsence.FrmMinuteAbsence) });
            }

            // Language rows are loaded only when the multi-language setting is on; otherwise
            // Languages stays as GetDto returned it.
            if (SettingsHelper.Instance.UseMultiLangAbsenceDefinitions)
            {
                absenceDto.Languages = _business.GetLanguageDefinitions(absenceDto.AbsenceTypeId.ToInt());
            }
            ViewBag.UnitTimeValues = unitTimeValues;

            return View(absenceDto);
        }

        [HttpPost]
        [NActionAuthorize(413, 1, OperationType.Update)]
        public ActionResult Edit(AbsenceTypeDTO model, ArrayList collection)
        {

            if (ModelState.IsValid)
            {
                try
                {
                    new Dorlevel.HR.Business.Absentee.AbsenceType().Edit(model, collection);
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.ErrorOnEdit) + ": <br />" + ex.Message);
                    // On error the posted model is rendered again with the message.
                    return View(model);
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AbsenceTypeList"));
            }
            return View(model);
        }
        #endregion

        /// <summary>
        /// Builds a confirmation view from a posted edit form. It rebuilds DailyOrHourly from the
        /// checked unit codes, flags whether the code differs from the stored one, and collects the
        /// posted language fields.
        /// </summary>
        public ActionResult AbsenceTypeCodeChangeApproval(AbsenceTypeDTO model, FormCollection collection)
        {
            var isHourly = false;
            var isDaily = false;
            var isMinute = false;
            // Entries equal to false after trimming, in any letter case, are skipped; the rest are
            // trimmed and compared case-sensitively with the UnitTypeEnum names.
            if (model.DailyHourlyMinuteCode != null)
            {
                foreach (var itemId in model.DailyHourlyMinuteCode)
                {
                    if (itemId.Trim().ToLowerInvariant() != "false")
                    {
                        if (itemId.Trim().Equals(UnitTypeEnum.Hour.ToString()))
                        {
                            isHourly = true;
                        }
                        if (itemId.Trim().Equals(UnitTypeEnum.Day.ToString()))
                        {
                            isDaily = true;
                        }
                        if (itemId.Trim().Equals(UnitTypeEnum.Minute.ToString()))
                        {
                            isMinute = true;
                        }
                    }
                }
            }
            // Combinations are tested from all three flags down to one, so a fuller match is taken
            // first. Example: posted values Hour and Minute set isHourly and isMinute, fail the
            // first two tests and give DailyMinute. When nothing is selected, the fallback is
            // DailyHourly.
            if (isHourly && isDaily != false && isMinute != false)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.DailyHourlyMinute;
            }
            else if (isHourly && isDaily != false)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.DailyHourly;
            }
            else if (isHourly && isMinute != false)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.DailyMinute;
            }
            else if (isDaily && isMinute != false)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.HourlyMinute;
            }
            else if (isHourly)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.Daily;
            }
            else if (isDaily)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.Hourly;
            }
            else if (isMinute)
            {
                model.DailyOrHourly = DailyOrHourlyEnum.Minute;
            }
            else
            {
                model.DailyOrHourly = DailyOrHourlyEnum.DailyHourly;
            }

            // The stored record is loaded only to compare codes; ShowFlag tells the view whether
            // the code changed, using a case-sensitive Equals.
            AbsenceTypeDTO absenceDefinitions = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDto(model.AbsenceTypeId);

            if (absenceDefinitions.Code.Equals(model.Code))
            {
                ViewBag.ShowFlag = false;
            }
            else
            {
                ViewBag.ShowFlag = true;
            }

            if (SettingsHelper.Instance.UseMultiLangAbsenceDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.AbsenceTypeId.ToInt());
                var names = new List<KeyValuePair<string, string>>();
                // Only form keys starting with Lang are copied, as key/value pairs, and passed to
                // the view in ViewBag.Collection.
                foreach (var item in collection.AllKeys)
                {
                    if (item.StartsWith("Lang"))
                    {
                        names.Add(new KeyValuePair<string, string>(item, collection[item]));
                    }
                }
                ViewBag.Collection = names;
            }
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize(413, 1, OperationType.Update)]
        public ActionResult SaveOperation(int id, string code, string name, YesNoEnum mandatory, ExistOrNotExistEnum maxUsageControl, PaidUnPaidEnum paidUnPaid, YesNoEnum absenteeRecordForSaturday, YesNoEnum reasonCodeRequired, DailyOrHourlyEnum dailyOrHourly, string collection)
        {
            // Saves an edit sent as separate parameters instead of a bound model. The language
            // list comes as a JSON string that is deserialized into an ArrayList and handed to the
            // same business Edit used by the form post.
            var jsSerializer = new JavaScriptSerializer();
            var languages = jsSerializer.Deserialize<ArrayList>(collection);
            var model = new AbsenceTypeDTO
            {
                AbsenceTypeId = id,
                Code = code,
                Name = name,
                Mandatory = mandatory,
                MaxUsageControl = maxUsageControl,
                PaidUnPaid = paidUnPaid,
                AbsenteeRecordForSaturday = absenteeRecordForSaturday,
                ReasonCodeRequired = reasonCodeRequired,
                DailyOrHourly = dailyOrHourly
            };
            // A blank or whitespace-only code or name stops before saving and returns
            // ErrorNotification. A failed Edit returns NotificationError instead, and success
            // returns the accumulated Notifications.
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(name))
            {
                return Json(new { ErrorNotification = true },JsonRequestBehavior.AllowGet);
            }

            try
            {
                new Dorlevel.HR.Business.Absentee.AbsenceType().Edit(model, languages);
            }
            catch (Exception)
            {
                return Json(new { NotificationError = true },JsonRequestBehavior.AllowGet);
            }
            AddSuccessNotification();
            return Json(Notifications);
        }
        #region GetAbsenceTypeInformation

        [HttpPost]
        public JsonResult GetAbsenceTypeInformation(string absenteeType)
        {
            // Looks the type up by its code rather than its id and returns the DTO as JSON.
            AbsenceTypeDTO absenceTypeDto = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDtoByCode(absenteeType);
            return Json(absenceTypeDto, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region GetAbsenceTypeReason

        [HttpPost]
        public JsonResult GetAbsenceTypeReason(int absenceTypeReasonId)
        {
            // Returns the reason DTO for the given reason id as JSON.
            AbsenceTypeReasonDTO absenceTypeReasonDto = new Dorlevel.HR.Business.Absentee.AbsenceTypeReason().GetDto(absenceTypeReasonId);
            return Json(absenceTypeReasonDto, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region ListAbsenceReason
        [NActionAuthorize(413, 3, OperationType.Select)]
        public ActionResult ListAbsenceTypeReasons(string id)
        {
            // The id arrives as a string, and ViewBag gets both the parsed integer and the
            // original text; Convert.ToInt32 gives 0 for null and throws for non-numeric text.
            this.ViewBag.AbsenceTypeIdInt = Convert.ToInt32(id);
            ViewBag.AbsenceTypeId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetReasonCodeList(int absenceTypeId, GridCommand command)
        {
            // The absence-type filter is added alongside the client's own filters to limit rows to
            // reasons of that type.
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenceTypeId", FilterOperator.IsEqualTo, absenceTypeId));
            IList<SortDescriptor> sortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // Without a client sort, reasons are ordered by AbsenceTypeReasonId ascending so
                // paging stays stable.
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "AbsenceTypeReasonId",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            var businessObject = new AbsenceTypeReason();
            // Filters, including the one added above, are mapped against AbsenceTypeReasonEntity
            // before conversion.
            var afilterDescriptor = command.FilterDescriptors.TransformEnumFilterDescriptors<AbsenceTypeReasonEntity>();
            var criterias = afilterDescriptor.ToNCriteria();
            var orderList = sortDescriptors.TransformEnumSortDescriptors<AbsenceTypeReasonEntity>().ToNOrderList();

            PageOf<AbsenceTypeReasonDTO> absenceReasons = businessObject.GetAbsenceReasons(criterias, command.Page, command.PageSize, orderList);

            return GridViewModel(new NGridData<AbsenceTypeReasonDTO>("ListAbsenceTypeReason", absenceReasons));
        }

        [HttpPost]
        public ActionResult AddAbsenceTypeReason(string code, string description, int absenceTypeId, int absenceTypeReasonId)
        {
            // A true result from CheckValues records an error on Code, which makes ModelState
            // invalid and leads to the NotificationError response.
            if (new AbsenceTypeReason().CheckValues(code, description))
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangAbsence.ErrorWhileRecordingAbsenceTypeCode));
            }

            bool result = false;

            if (ModelState.IsValid)
            {
                // Example: reason id 7 calls Edit for reason 7 with the given code and name;
                // reason id 0 calls Add for a new reason.
                result = absenceTypeReasonId != 0
                    ? new Dorlevel.HR.Business.Absentee.AbsenceTypeReason().Edit(new AbsenceTypeReasonDTO
                    {
                        AbsenceTypeReasonId = absenceTypeReasonId,
                        AbsenceTypeId = absenceTypeId,
                        Code = code,
                        Name = description
                    })
                    : new Dorlevel.HR.Business.Absentee.AbsenceTypeReason().Add(new AbsenceTypeReasonDTO
                    {
                        AbsenceTypeId = absenceTypeId,
                        Code = code,
                        Name = description
                    });

                if (result)
                {
                    AddSuccessNotification();
                    return Json(Notifications);
                }
                // A false result from Add or Edit returns ErrorNotification, a different key from
                // the NotificationError used when validation fails.
                return Json(new { ErrorNotification = true }, JsonRequestBehavior.AllowGet);
            }
            return Json(new { NotificationError = true }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Delete AbsenceTypeReason

        public ActionResult DeleteAbsenceTypeReason(int id, int absenceTypeId)
        {
            // Loads the reason so the confirmation view can show it before deletion.
            AbsenceTypeReasonDTO absenceTypeReasonDto = new AbsenceTypeReason().GetDto(id);
            return View(absenceTypeReasonDto);
        }

        [HttpPost]
        public ActionResult DeleteAbsenceTypeReason(int id, int absenceTypeId, FormCollection collection)
        {
            // The delete runs without ModelState checks and with no error handling around it.
            new Dorlevel.HR.Business.Absentee.AbsenceTypeReason().Delete(id);
            AddSuccessNotification();
            // The grid name gets absenceTypeId as a suffix, so type 5 gives
            // ListAbsenceTypeReason5, pointing the script at that type's reason grid.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListAbsenceTypeReason" + absenceTypeId));
        }
        #endregion
    }
}
