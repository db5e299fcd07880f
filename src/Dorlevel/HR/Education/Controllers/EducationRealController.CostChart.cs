using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Web.Mvc;
using System.Web.Mvc;
using System.Linq.Expressions;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.Design;
using Dorlevel.Framework.Web.UI;

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {
        [NActionAuthorize((short)FunctionEnum.EducationReal, (short)OperationType.Edit)]
        [HttpPost]
        public ActionResult Edit(EducationRealEntity model)
        {

            model.active = YesNoEnum.Yes;

            if (model.EducationRequest != null && string.IsNullOrEmpty(model.EducationRequest.Code))
            {
                model.EducationRequest = null;
                model.EducationRequestId = null;
            }

            if (model.EducationPlan != null && string.IsNullOrEmpty(model.EducationPlan.Code))
            {
                model.EducationPlan = null;
                model.EducationPlanCode = null;
            }
            validateCostDuration(model);

            if (!model.DesignCode.HasValue)
            {
                model.Design = null;
                ModelState.Remove("Design.Code");
            }
            if (!Dorlevel.HR.Web.Configuration.HRWebConfiguration.IsPayrollOn)
            {

                
                if (model.CurrencyTypeEnum != null)
                {
                    int x = (int)model.CurrencyTypeEnum;
                    model.CurrencyTypeId = (byte)x;
                }
                else
                {
                    model.CurrencyTypeId = 0;
                }
                if (model.OfferingCurrencyTypeEnum != null)
                {
                    int x = (int)model.OfferingCurrencyTypeEnum;
                    model.OfferingCurrencyTypeId = (byte)x;
                }
                else
                {
                    model.OfferingCurrencyTypeId = 0;
                }
            }

            ModelState.Remove("EducationPlan");
            if (ModelState.IsValid)
            {
                EducationRealDAO.Update(model);

               //Eğitim zaman yönetiminden takvimi güncelle
                var internalCalendarEntities = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<CalendarEntity>(
                            i => (i.InternalItemType == 2 && i.ServerItemId == model.Code &&
                                  i.UserId == -1),
                           0);

                if (internalCalendarEntities != null && internalCalendarEntities.Count > 0)
                {
                    var calData = EducationRealDAO.GetCalendarDTO(internalCalendarEntities.First());
                    calData.UserId = -1;

                    calData.StartDate = new DateTime(model.RealBeginDate.Value.Year, model.RealBeginDate.Value.Month, model.RealBeginDate.Value.Day,
                                model.RealStartTime.Value.Hour, model.RealStartTime.Value.Minute, model.RealStartTime.Value.Second);
                    calData.EndDate = new DateTime(model.RealEndDate.Value.Year, model.RealEndDate.Value.Month, model.RealEndDate.Value.Day,
                                   model.RealEndTime.Value.Hour, model.RealEndTime.Value.Minute, model.RealEndTime.Value.Second);
                    calData.ItemType = CalendarItemTypeEnum.EducationReal;
                    calData.Description = model.Education.Name + " Eğitim Gerçekleşme " + "\n" + "<a href=\"" + Url.Action("Edit", "../Education/EducationReal", new { id = model.Code }) + "\"target=\"_blank\">Detay</a>";
                    calData.IsDefaultUserInfo = false;
                    calData.EmailList = null;
                    CalendarBusiness.Update(calData);
                

                }
                
                    AddSuccessNotification();

                    return Redirect(Url.Action("Edit", "../Education/EducationReal", new { id = model.Code }));
                
            }


            return View(model);
        }

        
        public ActionResult Search(string keyword, SearchCommand command)
        {
            PageOf<EducationRealEntity> code = EducationRealDAO.Search(keyword, command.Page, command.PageSize);

            
            return View(code);
        }

        public ActionResult EducationRealCostPieChart()
        {
            return View();
        }

        public double? calculateCost(
            double? duration,
            DayHourDurationTypeEnum? durationType,
            double? cost,
            EducationCostUnitEnum? costUnit,
            int? noOfParticipant)
        {
            if (!duration.HasValue)
                duration = 0;
            if (!cost.HasValue)
                cost = 0;

            if (costUnit == EducationCostUnitEnum.PerDay && costUnit.HasValue)
            {
                if (durationType == DayHourDurationTypeEnum.Day && durationType.HasValue)
                    return cost * duration;
                else if(durationType == DayHourDurationTypeEnum.Hour && durationType.HasValue)
                    return cost * duration / 8;
            }
            else if (costUnit == EducationCostUnitEnum.PerHour && costUnit.HasValue)
            {
                if (durationType == DayHourDurationTypeEnum.Hour && durationType.HasValue)
                    return cost * duration;
                else if(durationType == DayHourDurationTypeEnum.Day && durationType.HasValue)
                    return cost * duration * 8;
            }
            else if (costUnit == EducationCostUnitEnum.PerEducation && costUnit.HasValue)
                return cost;
            else if (costUnit == EducationCostUnitEnum.PerManDay && costUnit.HasValue)
                return calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerDay, 0) * noOfParticipant;
            else if (costUnit == EducationCostUnitEnum.PerManHour && costUnit.HasValue)
                return calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerHour, 0) * noOfParticipant;
            else if (costUnit == EducationCostUnitEnum.PerManEducation && costUnit.HasValue)
                return calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerEducation, 0) * noOfParticipant;

            return 0;
        }
        
        public JsonResult getTotalCost()
        {
            return Json(ctotal, JsonRequestBehavior.AllowGet);
            
        }
        public JsonResult getNumberOfParts()
        {
            return Json(cparts, JsonRequestBehavior.AllowGet);
        }
         


    }
}
