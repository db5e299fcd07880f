using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Web.Mvc;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Resource;
using System.Linq.Expressions;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Business.Payroll;


namespace Dorlevel.HR.Education.Controllers
{
    public class EducationPlanController : NHrController
    {
        

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationModuleName); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Education/EducationPlan");
            this.MenuItemId = Convert.ToInt32(((int)MenuItemEnums.Education).ToString() + ((int)MenuItemEnums.EducationChild.PlanNew).ToString());
        }

        public ActionResult Add()
        {
            ViewBag.EducationPlanTabStrip = NLanguageResource.Translate(LangEducation.EducationModuleName);
            ViewBag.planStatus = EducationPlanTypeEnum.ActiveEducationPlan;
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            EducationPlanEntity entity = new EducationPlanEntity();
            return View(entity);
        }

        public ActionResult AddFromEducation(String eduCode, String selectedRequests)
        {
            ViewBag.SelectedRequests = selectedRequests;
            EducationPlanEntity entity = new EducationPlanEntity();
            entity.Name = eduCode;
            entity.Education = BaseDAO.Get<EducationDefinitionEntity>(eduCode);
            return View("Add", entity);
        }

        public JsonResult GetOrderNo(string EducationCode)
        {
            NCriteria eduCodeCrit = new NCriteria("Name", NCrType.Eq, EducationCode, false);           
            int orderNo = BaseDAO.GetEntitiesCountByFilter<EducationPlanEntity>(eduCodeCrit);           
            return Json(orderNo + 1);
        }

        public ActionResult AddAccordingToRequest(String id, String selectedRequests = null)
        {            
            EducationPlanEntity entity = new EducationPlanEntity();
            B2EEducationRequestEntity edu = BaseDAO.Get<B2EEducationRequestEntity>(id);
            entity.EducationRequest = edu;
            entity.EducationRequestCode = Convert.ToInt32(edu.Code);    
            entity.Education = edu.Education;
            entity.Name = edu.EducationCode;
            entity.PlanBeginDate = edu.PlanRequestBegin;
            entity.PlanEndDate = edu.PlanRequestEnd;
            ViewBag.SelectedRequests = selectedRequests;
            ViewBag.EducationPlanTabStrip = NLanguageResource.Translate(LangEducation.EducationModuleName);
            if (!selectedRequests.IsEmpty())
            {
                String desc = ""; 
                String[] selectedRequests_ = selectedRequests.ToString().Split('|');
                String[] selectedRequests__ = selectedRequests_[0].ToString().Split(',');
                B2EEducationRequestEntity request;
                foreach (String s in selectedRequests__)
                {
                    request = BaseDAO.Get<B2EEducationRequestEntity>(s);
                    desc = desc + request.DemandantEmployee.Name + " " + request.DemandantEmployee.Surname + " - ";
                    if (request.EducationCode != null)
                        desc = desc + request.Education.Name + " <br> ";
                    else
                        desc = desc + request.Name + " <br> ";                         
                }

                ViewBag.RequestDesc = desc;
                ViewBag.EducationPlanTabStrip = NLanguageResource.Translate(LangEducation.B2EFinalExams);

            }
            

            return View(entity);
        }
        private void validateCostDuration(EducationPlanEntity entity)
        {
            DayHourDurationTypeEnum? cdurationType;
            cdurationType = entity.DurationType;
            if (cdurationType == DayHourDurationTypeEnum.Hour && cdurationType != null)
            {
                EducationCostUnitEnum? cCostUnit;
                cCostUnit = entity.PlanCostUnit;
                if (cCostUnit != EducationCostUnitEnum.PerHour || cCostUnit == null)
                {
                    ModelState.AddModelError("EducatorCostUnit", NLanguageResource.Translate(LangEducation.GridCostUnitHour));
                }
            }
        }

        [HttpPost]
        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.Add)]
        public ActionResult Add(EducationPlanEntity model, String selectedRequests = null)
        {
            bool flag = true;

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                if (model.CurrencyTypeEnum != null)
                    model.CurrencyTypeId = (byte)(int)model.CurrencyTypeEnum;
                else
                    model.CurrencyTypeId = (byte)0;

                if (model.OfferingCurrencyTypeEnum != null)
                    model.OfferingCurrencyTypeId = (byte)(int)model.OfferingCurrencyTypeEnum;
                else
                    model.OfferingCurrencyTypeId = (byte)0;
            }

            if (model.CurrencyTypeId == null)
                model.CurrencyTypeId = 0;

            if (model.OfferingCurrencyTypeId == null)
                model.OfferingCurrencyTypeId = 0;

            if (model.EducationRequest.Code == null)
            {
                model.EducationRequestCode = null;
                model.EducationRequest = null;
            }
            else if (model.EducationRequest.Code != null)
                model.EducationRequestCode = Convert.ToInt32(model.EducationRequest.Code);
           
            model.InternalPlanStatus = ((int)EducationPlanTypeEnum.ActiveEducationPlan).ToInt();

            if (model.Name == null)
                model.Name = model.Education.Code;

            validateCostDuration(model);
            if (ModelState.IsValid)
            {                
                CalendarDTO dto = new CalendarDTO();
                dto.UserId = LogonDetail.Current.UserId;
                dto.StartDate = new DateTime(model.PlanBeginDate.Value.Year, model.PlanBeginDate.Value.Month, model.PlanBeginDate.Value.Day, model.PlanStartTime.Value.Hour, model.PlanStartTime.Value.Minute, model.PlanStartTime.Value.Second);
                dto.EndDate = new DateTime(model.PlanEndDate.Value.Year, model.PlanEndDate.Value.Month, model.PlanEndDate.Value.Day, model.PlanEndTime.Value.Hour, model.PlanEndTime.Value.Minute, model.PlanEndTime.Value.Second);
                dto.ItemType = CalendarItemTypeEnum.Task;
                dto.Description = model.Definition + " Eğitim Planı ";
                dto.IsDefaultUserInfo = true;
                dto.EmailList = null;
                int calendarId = CalendarBusiness.Save(dto);
                model.CalendarId = calendarId;
                EducationPlanDAO.saveEducationPlan(model, selectedRequests);

                CalendarDTO dto1 = new CalendarDTO();
                dto1.UserId = -1;
                dto1.StartDate = new DateTime(model.PlanBeginDate.Value.Year, model.PlanBeginDate.Value.Month, model.PlanBeginDate.Value.Day, model.PlanStartTime.Value.Hour, model.PlanStartTime.Value.Minute, model.PlanStartTime.Value.Second);      
                dto1.EndDate = new DateTime(model.PlanEndDate.Value.Year, model.PlanEndDate.Value.Month, model.PlanEndDate.Value.Day, model.PlanEndTime.Value.Hour, model.PlanEndTime.Value.Minute, model.PlanEndTime.Value.Second);    
                dto1.ServerItemId = model.Code;
                dto1.ItemType = CalendarItemTypeEnum.EducationPlan;   
                dto1.Description = model.Definition + " Eğitim Planı \n<a href=\"" + Url.Action("Edit", "../Education/EducationPlan", new { id = model.Code }) + "\"target=\"_blank\">Detay</a>";
                dto1.IsDefaultUserInfo = false;
                dto1.EmailList = null;
                CalendarBusiness.Save(dto1);

                if (flag) //taslak haliyken eğitim planı kaydı atılırsa, eğitim tanımındaki eğiticiler, yerler, materyaller, katılımcı personeller bu plana alınıyor.
                {
                    getDetailsAndSave(model);
                }
               
                AddSuccessNotification();

                return Redirect(Url.Action("Edit", "../Education/EducationPlan", new { id = model.Code }));
            }
            else
            {
                return View(model);
            }
        }

        private void getDetailsAndSave(EducationPlanEntity model)
        {
            PageOf<EducationEducatorEntity> pageOfEducators = EducationEducatorBaseController<EducationEducatorEntity>.getEducationEducator(model.Education.Code, new GridCommand { PageSize = int.MaxValue });
            foreach (EducationEducatorEntity item in pageOfEducators.PageOfResults)
            {
                EducationPlanEducatorEntity entity = new EducationPlanEducatorEntity();
                entity.EducationCode = model.Code;
                setEducatorFields(item, entity);
                BaseDAO.Save(entity);
            }

            PageOf<EducationLocationEntity> pageOfLocations = EducationLocationBaseController<EducationLocationEntity>.getEducationLocation(model.Education.Code, new GridCommand { PageSize = int.MaxValue });
            foreach (EducationLocationEntity item in pageOfLocations.PageOfResults)
            {
                EducationPlanLocationEntity entity = new EducationPlanLocationEntity();
                entity.EducationCode = model.Code;
                setLocationFields(item, entity);
                BaseDAO.Save(entity);
            }

            PageOf<EducationMaterialEntity> pageOfMaterials = EducationMaterialBaseController<EducationMaterialEntity>.getEducationMaterial(model.Education.Code, new GridCommand { PageSize = int.MaxValue });
            foreach (EducationMaterialEntity item in pageOfMaterials.PageOfResults)
            {
                EducationPlanMaterialEntity entity = new EducationPlanMaterialEntity();
                entity.EducationCode = model.Code;
                setMaterialFields(item, entity);
                BaseDAO.Save(entity);
            }

            PageOf<EducationParticipantEntity> pageOfParticipants = EducationParticipantController.getEducationPlanParticipantAccordingToDefinition(model.Education.Code, new GridCommand { PageSize = int.MaxValue });
            foreach (EducationParticipantEntity item in pageOfParticipants.PageOfResults)
            {
                EducationPlanParticipantEntity entity = new EducationPlanParticipantEntity();
                entity.EducationCode = model.Code;
                setParticipantFields(item, entity);
                BaseDAO.Save(entity);
            }

        }


        private void setParticipantFields(EducationParticipantEntity item, EducationPlanParticipantEntity entity)
        {
            entity.AccommodationCost = item.AccommodationCost;
            entity.AccommodationCurrencyTypeId = item.AccommodationCurrencyTypeId;
            entity.AllWorkers = item.AllWorkers;
            entity.Department = item.Department;
            entity.DepartmentCode = item.DepartmentCode;
            entity.Employee = item.Employee;
            entity.EmployeeCode = item.EmployeeCode;
            entity.EmployeeCollar = item.EmployeeCollar;
            entity.Grade = item.Grade;
            entity.GradeCode = item.GradeCode;
            entity.MainRegion = item.MainRegion;
            entity.MainRegionCode = item.MainRegionCode;
            entity.OrganisationalUnit = item.OrganisationalUnit;
            entity.OrganisationalUnitCode = item.OrganisationalUnitCode;
            entity.Position = item.Position;
            entity.PositionCode = item.PositionCode;
            entity.Section = item.Section;
            entity.SectionCode = item.SectionCode;
            entity.SubRegion = item.SubRegion;
            entity.SubRegionCode = item.SubRegionCode;
            entity.TripCost = item.TripCost;
            entity.TripCurrencyTypeId = item.TripCurrencyTypeId;
            entity.Code1Code = item.Code1Code;
            entity.Code2Code = item.Code2Code;
            entity.Code3Code = item.Code3Code;
            entity.Code4Code = item.Code4Code;
            entity.Code5Code = item.Code5Code;
            entity.Code6Code = item.Code6Code;
            entity.Code7Code = item.Code7Code;
            entity.Code8Code = item.Code8Code;
            entity.GroupCode = item.GroupCode;
        }

        private static void setMaterialFields(EducationMaterialEntity item, EducationPlanMaterialEntity entity)
        {
            entity.Cost = item.Cost;
            entity.MaterialCostUnit = item.MaterialCostUnit;
            entity.MaterialCurrencyTypeId = item.MaterialCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationMaterialId = item.EducationMaterialId;
            entity.Material = item.Material;
            entity.MaterialCode = item.MaterialCode;
            entity.Quantity = item.Quantity;
        }

        private static void setLocationFields(EducationLocationEntity item, EducationPlanLocationEntity entity)
        {
            entity.Cost = item.Cost;
            entity.LocationCostUnit = item.LocationCostUnit;
            entity.LocationCurrencyTypeId = item.LocationCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationLocationId = item.EducationLocationId;
            entity.Location = item.Location;
            entity.LocationCode = item.LocationCode;
        }

        private static void setEducatorFields(EducationEducatorEntity item, EducationPlanEducatorEntity entity)
        {
            entity.AccommodationCost = item.AccommodationCost;
            entity.AccommodationCostUnit = item.AccommodationCostUnit;
            entity.AccommodationCurrencyTypeId = item.AccommodationCurrencyTypeId;
            entity.Cost = item.Cost;
            entity.EducatorCostUnit = item.EducatorCostUnit;
            entity.EducatorCurrencyTypeId = item.EducatorCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationEducatorBaseId = item.EducationEducatorBaseId;
            entity.Educator = item.Educator;
            entity.EducatorCode = item.EducatorCode;
            entity.Firm = item.Firm;
            entity.FirmCode = item.FirmCode;
            entity.OfferingCost = item.OfferingCost;
            entity.OfferingCostUnit = item.OfferingCostUnit;
            entity.OfferingCurrencyTypeId = item.OfferingCurrencyTypeId;
            entity.TripCost = item.TripCost;
            entity.TripCostUnit = item.TripCostUnit;
            entity.TripCurrencyTypeId = item.TripCurrencyTypeId;
        }

        public ActionResult Edit(String id)
        {
            ViewBag.EducationPlanTabStrip = NLanguageResource.Translate(LangEducation.EducationModuleName);
            EducationPlanEntity model = BaseDAO.Get<EducationPlanEntity>(id);
            ViewBag.planStatus = model.PlanStatus;
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                if (model.CurrencyTypeId != null)
                {
                    int integerTypeCurrencyType = model.CurrencyTypeId.Value;
                    string stringTypeCurrencyType = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencyType);

                    model.CurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), stringTypeCurrencyType);
                }
                else
                    model.CurrencyTypeEnum = (CurrencyTypeEnum)0;

                if (model.OfferingCurrencyTypeId != null)
                {
                    int integerTypeCurrencyType = model.OfferingCurrencyTypeId.Value;
                    string stringTypeCurrencyType = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencyType);

                    model.OfferingCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), stringTypeCurrencyType);
                }
                else
                    model.OfferingCurrencyTypeEnum = (CurrencyTypeEnum)0;
            }
            Session["EducationPlanCostCode"] = model.Code;

            model.approximateCapacity = CalculateLocationCapacity(id);
            return View(model);
        }

        public ActionResult Cancel(String id)
        {
            return View(BaseDAO.Get<EducationPlanEntity>(id));
        }

        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.Edit)]
        public ActionResult ReActivate(String id)
        {
            EducationPlanEntity planEntity = BaseDAO.Get<EducationPlanEntity>(id);

            if (planEntity != null)
            {
                planEntity.PlanStatus = EducationPlanTypeEnum.ActiveEducationPlan;
                planEntity.CancelReason = string.Empty;
                BaseDAO.Update(planEntity);
            }

            Expression<Func<CalendarEntity, bool>> eqCalendarCriteria = i => i.InternalItemType == (int)CalendarItemTypeEnum.ClosedPlan && i.ServerItemId == id && i.UserId == -1;
            IList<CalendarEntity> calendarList = BaseDAO.GetByExpression<CalendarEntity>(eqCalendarCriteria);

            if (calendarList != null && calendarList.Count > 0)
            {
                CalendarDTO calendarDto = EducationRealDAO.GetCalendarDTO(calendarList.First());
                calendarDto.InternalItemType = (byte)CalendarItemTypeEnum.EducationPlan;
                CalendarBusiness.Update(calendarDto);
            }
            
            AddSuccessNotification();

            ViewBag.planStatus = planEntity.PlanStatus;
            return View("Edit", planEntity);

        }
        
        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.Edit)]
        public ActionResult Save(String id, EducationPlanEntity model)
        {
            EducationPlanEntity planEntity = BaseDAO.Get<EducationPlanEntity>(id);

            if (planEntity != null)
            {
                planEntity.PlanStatus = EducationPlanTypeEnum.CancelledEducationPlan;
                planEntity.CancelReason = model.CancelReason;
                BaseDAO.Update(planEntity);
            }


            Expression<Func<CalendarEntity, bool>> eqCalendarCriteria = i => i.InternalItemType == (int)CalendarItemTypeEnum.EducationPlan && i.ServerItemId == id && i.UserId == -1;
            IList<CalendarEntity> calendarList = BaseDAO.GetByExpression<CalendarEntity>(eqCalendarCriteria);
            
            if (calendarList != null && calendarList.Count > 0)
            {
                CalendarDTO calendarDto = EducationRealDAO.GetCalendarDTO(calendarList.First());
                calendarDto.InternalItemType = (byte)CalendarItemTypeEnum.ClosedPlan;
                CalendarBusiness.Update(calendarDto);
            }

            AddSuccessNotification();

            return Redirect(Url.Action("Edit", "../Education/EducationPlan", new { id = id }));

        }

        private int? CalculateLocationCapacity(String id)
        {
            int? locationCapacity = 0;
            Expression<Func<EducationPlanLocationEntity, bool>> expression = i => i.EducationCode == id;
            IList<EducationPlanLocationEntity> entities = BaseDAO.GetByExpression(expression);

            foreach (EducationPlanLocationEntity item in entities)
            {
                if (item.Location.Capacity != null && (item.Location.Capacity != 0))
                {
                    locationCapacity = locationCapacity + item.Location.Capacity;
                }
            }

            return locationCapacity;
        }

        [HttpPost]
        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.Edit)]
        public ActionResult Edit(EducationPlanEntity model)
        {
            if (model.EducationRequest.Code == null)
            {
                model.EducationRequestCode = null;
                model.EducationRequest = null;
            }
            else if (model.EducationRequest.Code != null)
                model.EducationRequestCode = Convert.ToInt32(model.EducationRequest.Code);

            validateCostDuration(model);
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                if (model.CurrencyTypeEnum != null)
                    model.CurrencyTypeId = (byte)(int)model.CurrencyTypeEnum;
                else
                    model.CurrencyTypeId = (byte)0;

                if (model.OfferingCurrencyTypeEnum != null)
                    model.OfferingCurrencyTypeId = (byte)(int)model.OfferingCurrencyTypeEnum;
                else
                    model.OfferingCurrencyTypeId = (byte)0;
            }
            
            if (model.CurrencyTypeId == null)
                model.CurrencyTypeId = 0;
            
            if (model.OfferingCurrencyTypeId == null)
                model.OfferingCurrencyTypeId = 0;

            if (ModelState.IsValid)
            {
                model.Name = model.EducationCode;
                BaseDAO.Update(model);

                if (model.CalendarId != null)
                {
                    CalendarDTO calendarTaskDto = CalendarBusiness.GetDto(model.CalendarId.Value);
                    calendarTaskDto.StartDate = new DateTime(model.PlanBeginDate.Value.Year, model.PlanBeginDate.Value.Month, model.PlanBeginDate.Value.Day, model.PlanStartTime.Value.Hour, model.PlanStartTime.Value.Minute, model.PlanStartTime.Value.Second);
                    calendarTaskDto.EndDate = new DateTime(model.PlanEndDate.Value.Year, model.PlanEndDate.Value.Month, model.PlanEndDate.Value.Day, model.PlanEndTime.Value.Hour, model.PlanEndTime.Value.Minute, model.PlanEndTime.Value.Second);
                    calendarTaskDto.Description = model.Definition + " Eğitim Planı";
                    calendarTaskDto.IsDefaultUserInfo = true;
                    calendarTaskDto.EmailList = null;
                    CalendarBusiness.Update(calendarTaskDto);
                }

                Expression<Func<CalendarEntity, bool>> eqCalendarCriteria = i => i.InternalItemType == (int)CalendarItemTypeEnum.EducationPlan && i.ServerItemId == model.Code && i.UserId == -1;
                IList<CalendarEntity> calendarPlanList = BaseDAO.GetByExpression<CalendarEntity>(eqCalendarCriteria);

                if (calendarPlanList != null && calendarPlanList.Count > 0)
                {
                    CalendarDTO CalendarPlanDto = EducationRealDAO.GetCalendarDTO(calendarPlanList.First());

                    CalendarPlanDto.UserId = -1;
                    CalendarPlanDto.StartDate = new DateTime(model.PlanBeginDate.Value.Year, model.PlanBeginDate.Value.Month, model.PlanBeginDate.Value.Day, model.PlanStartTime.Value.Hour, model.PlanStartTime.Value.Minute, model.PlanStartTime.Value.Second);     
                    CalendarPlanDto.EndDate = new DateTime(model.PlanEndDate.Value.Year, model.PlanEndDate.Value.Month, model.PlanEndDate.Value.Day, model.PlanEndTime.Value.Hour, model.PlanEndTime.Value.Minute, model.PlanEndTime.Value.Second);     
                    CalendarPlanDto.ItemType = CalendarItemTypeEnum.EducationPlan;   
                    CalendarPlanDto.Description = model.Definition + " Eğitim Planı \n<a href=\"" + Url.Action("Edit", "../Education/EducationPlan", new { id = model.Code }) + "\"target=\"_blank\">Detay</a>";
                    CalendarPlanDto.IsDefaultUserInfo = false;
                    CalendarPlanDto.EmailList = null;
                    CalendarBusiness.Update(CalendarPlanDto);
                }
                
                AddSuccessNotification();

                return Redirect(Url.Action("Edit", "../Education/EducationPlan", new { id = model.Code }));
            }
            else
            {
                return View(model);
            }

        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            var model = EducationPlanDAO.Search(keyword, command.Page, command.PageSize);
            return View(model);
        }

        public ActionResult EducationCostPieChart()
        {
            return View();
        }

        public JsonResult getTotalCost()
        {
            return Json(Session["EducationPlanCostTotal"], JsonRequestBehavior.AllowGet);
        }

        public JsonResult getNumberOfParts()
        {
            return Json(Session["EducationPlanCostParts"], JsonRequestBehavior.AllowGet);
        }

        public ActionResult showEducationCost()
        {
            String code = Session["EducationPlanCostCode"] as String;
            EducationPlanEntity costPlan = BaseDAO.Get<EducationPlanEntity>(code);
            double? duration = costPlan.Duration;
            DayHourDurationTypeEnum? durationType = costPlan.DurationType;
            double? cost = costPlan.Cost;
            EducationCostUnitEnum? costUnit = costPlan.PlanCostUnit;
            EducationCostEntity pieentity = new EducationCostEntity();
            int noOfParticipant = getNumberOfParticipants(code);
            Session["EducationPlanCostParts"] = noOfParticipant;
            pieentity.ParticipantNumber = noOfParticipant;
            double? calculatedCost = calculateCost(duration, durationType, cost, costUnit, noOfParticipant);
            pieentity.EducationCost = calculatedCost;

            pieentity.EducationCostCurrencyId = costPlan.CurrencyTypeId ?? 0;
            

            double? educatorcost = calculateEducatorsCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.EducatorCost = educatorcost;

            double? educatoraccocost = calculateEducatorsAccoCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.EdutrAccomCost = educatoraccocost;

            double? educatortripcost = calculateEducatorsTripCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.EdutrTripCost = educatortripcost;

            double? locationscost = calculateLocationsCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.LocationCost = locationscost;

            double? materialscost = calculateMaterialsCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.MaterialCost = materialscost;

            double? participantsaccomcost = calculateParticipantsAccommodationCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.ParticipantAccomCost = participantsaccomcost;

            double? participantstripcost = calculateParticipantsTripCost(duration, durationType, noOfParticipant, code, pieentity);
            pieentity.ParticipantTripCost = participantstripcost;

            double? totalcost = 0;
            bool ifall = false;
            double?[] totalCostOfEachCurrencyType = null;
            string currencyTypeName = "";
            string ctotal;
            if (pieentity.EducationCostCurrencyId == pieentity.EducatorCostCurrencyId &&
                    pieentity.EducatorCostCurrencyId == pieentity.EdutrAccomCostCurrencyId &&
                    pieentity.EdutrAccomCostCurrencyId == pieentity.EdutrTripCostCurrencyId &&
                    pieentity.EdutrTripCostCurrencyId == pieentity.LocationCostCurrencyId &&
                    pieentity.LocationCostCurrencyId == pieentity.MaterialCostCurrencyId &&
                    pieentity.MaterialCostCurrencyId == pieentity.ParticipantTripCostCurrencyId &&
                    pieentity.ParticipantTripCostCurrencyId == pieentity.ParticipantAccomCostCurrencyId
            ) //  hepsi aynı birimde ise sadece tutar farkı
            {
                totalcost = calculatedCost + educatoraccocost + educatortripcost + locationscost + materialscost +
                    participantsaccomcost + participantstripcost + educatorcost;
                pieentity.TotalCostCurrencyId = pieentity.EducationCostCurrencyId;
                ifall = true;
                pieentity.TotalCost = totalcost;
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencyType = pieentity.EducationCostCurrencyId.Value;
                    // convert the integer  type currencytype to string
                    currencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencyType);
                }
                else
                    currencyTypeName = GetCurrencyTypeName((byte)pieentity.EducationCostCurrencyId.Value);

                ctotal = totalcost.ToString() + " " + currencyTypeName;
            }
            else                //  farklı döviz iki durumu da oluyabilirsin TL TL USD-> TL YTL USD farkı
            {
                ctotal = "";
                totalCostOfEachCurrencyType = GetTotalCostByCurrencyTypes(pieentity);
                for (int i = 0; i < totalCostOfEachCurrencyType.Length; i++)
                {
                    if (totalCostOfEachCurrencyType[i] != 0 || totalCostOfEachCurrencyType[i] == null)
                    {
                        if (!HRWebConfiguration.IsPayrollOn)
                            currencyTypeName = Enum.GetName(typeof(CurrencyTypeEnum), i);
                        else
                            currencyTypeName = GetCurrencyTypeName((byte)i);

                        ctotal = ctotal + totalCostOfEachCurrencyType[i].ToString() + " " + currencyTypeName + " ";
                        totalcost = totalcost + totalCostOfEachCurrencyType[i];
                    }
                }
            }
            



            Session["EducationPlanCostTotal"] = ctotal;
            IList<PieChartPercantageEntity> entities = new List<PieChartPercantageEntity>();
            if (totalcost != 0 && ifall != false)
            {
                double? percentedu = (calculatedCost / totalcost) * 100;
                double? percentedt = (educatorcost / totalcost) * 100;
                double? percentedtother = ((educatortripcost + educatoraccocost) / totalcost) * 100;
                double? percentlo = (locationscost / totalcost) * 100;
                double? percentmat = (materialscost / totalcost) * 100;
                double? percentpa = ((participantstripcost + participantsaccomcost) / totalcost) * 100;
                
                string currency = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.EducationCostCurrencyId.Value;
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {

                    currency = GetCurrencyTypeName((byte)pieentity.EducationCostCurrencyId.Value);
                }

                PieChartPercantageEntity entity = new PieChartPercantageEntity();  // currency
                entity.Percentage = Convert.ToInt32(percentedu);
                entity.Source = NLanguageResource.Translate(LangEducation.TotalEducationCost) + ": " + calculatedCost + currency;

                PieChartPercantageEntity entity1 = new PieChartPercantageEntity();
                entity1.Percentage = Convert.ToInt32(percentedt);
                entity1.Source = NLanguageResource.Translate(LangEducation.TotalEducatorsCost) + ": " + educatorcost + currency;

                PieChartPercantageEntity entity2 = new PieChartPercantageEntity();
                entity2.Percentage = Convert.ToInt32(percentedtother);
                entity2.Source = NLanguageResource.Translate(LangEducation.Column_SpentPrice) + ": " + (educatortripcost + educatoraccocost) + currency;

                PieChartPercantageEntity entity3 = new PieChartPercantageEntity();
                entity3.Percentage = Convert.ToInt32(percentlo);
                entity3.Source = NLanguageResource.Translate(LangEducation.GridTitleLocationCost) + ": " + locationscost + currency;

                PieChartPercantageEntity entity4 = new PieChartPercantageEntity();
                entity4.Percentage = Convert.ToInt32(percentmat);
                entity4.Source = NLanguageResource.Translate(LangEducation.GridTitleMaterialCost) + ": " + materialscost + currency;

                PieChartPercantageEntity entity5 = new PieChartPercantageEntity();
                entity5.Percentage = Convert.ToInt32(percentpa);
                entity5.Source = NLanguageResource.Translate(LangEducation.TotalParticipantsTripCost) + ": " + (participantstripcost + participantsaccomcost) + currency;

                entities.Add(entity);
                entities.Add(entity1);
                entities.Add(entity2);
                entities.Add(entity3);
                entities.Add(entity4);
                entities.Add(entity5);

            }
            else if (ifall == false && totalcost != 0)
            {
                double? percentedu2 = (calculatedCost / totalcost) * 100;
                double? percentedt2 = (educatorcost / totalcost) * 100;
                double? percentedtac2 = (educatoraccocost / totalcost) * 100;
                double? percentedttr2 = (educatortripcost / totalcost) * 100;
                double? percentlo2 = (locationscost / totalcost) * 100;
                double? percentmat2 = (materialscost / totalcost) * 100;
                double? percentpaac2 = (participantsaccomcost / totalcost) * 100;
                double? percentpatr2 = (participantstripcost / totalcost) * 100;

                string currency = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.EducationCostCurrencyId.Value;
                    currency = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {
                    currency = GetCurrencyTypeName((byte)pieentity.EducationCostCurrencyId.Value);
                }


                PieChartPercantageEntity entity = new PieChartPercantageEntity();                           //currency
                entity.Percentage = Convert.ToInt32(percentedu2);
                entity.Source = NLanguageResource.Translate(LangEducation.TotalEducationCost) + ": " + calculatedCost + " " + currency;

                string currency1 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.EducatorCostCurrencyId.Value;

                    currency1 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {

                    currency1 = GetCurrencyTypeName((byte)pieentity.EducatorCostCurrencyId.Value);
                }


                PieChartPercantageEntity entity1 = new PieChartPercantageEntity();
                entity1.Percentage = Convert.ToInt32(percentedt2);
                entity1.Source = NLanguageResource.Translate(LangEducation.TotalEducatorsCost) + ": " + educatorcost + " " + currency1;

                string currency2 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.EdutrAccomCostCurrencyId.Value;
                    currency2 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {

                    currency2 = GetCurrencyTypeName((byte)pieentity.EdutrAccomCostCurrencyId.Value);
                }

                PieChartPercantageEntity entity2 = new PieChartPercantageEntity();
                entity2.Percentage = Convert.ToInt32(percentedtac2);
                entity2.Source = "Eğitmen Konaklama Maliyeti: " + educatoraccocost + " " + currency2;

                string currency3 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.EdutrTripCostCurrencyId.Value;
                    currency3 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {
                    currency3 = GetCurrencyTypeName((byte)pieentity.EdutrTripCostCurrencyId.Value);
                }

                PieChartPercantageEntity entity3 = new PieChartPercantageEntity();
                entity3.Percentage = Convert.ToInt32(percentedttr2);
                entity3.Source = "Eğitmen Yol Maliyeti: " + educatortripcost + " " + currency3;

                string currency4 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.LocationCostCurrencyId.Value;
                    currency4 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {

                    currency4 = GetCurrencyTypeName((byte)pieentity.LocationCostCurrencyId.Value);
                }

                PieChartPercantageEntity entity4 = new PieChartPercantageEntity();
                entity4.Percentage = Convert.ToInt32(percentlo2);
                entity4.Source = NLanguageResource.Translate(LangEducation.GridTitleLocationCost) + ": " + locationscost + " " + currency4;

                string currency5 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.MaterialCostCurrencyId.Value;
                    currency5 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {
                    currency5 = GetCurrencyTypeName((byte)pieentity.MaterialCostCurrencyId.Value);

                }


                PieChartPercantageEntity entity5 = new PieChartPercantageEntity();
                entity5.Percentage = Convert.ToInt32(percentmat2);
                entity5.Source = NLanguageResource.Translate(LangEducation.GridTitleMaterialCost) + ": " + materialscost + " " + currency5;

                string currency6 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.ParticipantTripCostCurrencyId.Value;
                    currency6 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {
                    currency6 = GetCurrencyTypeName((byte)pieentity.ParticipantTripCostCurrencyId.Value);

                }



                PieChartPercantageEntity entity6 = new PieChartPercantageEntity();
                entity6.Percentage = Convert.ToInt32(percentpatr2);
                entity6.Source = "Katılımcı Yol Maliyeti: " + participantstripcost + " " + currency6;

                string currency7 = "";
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int integerTypeCurrencies = pieentity.ParticipantAccomCostCurrencyId.Value;

                    currency7 = Enum.GetName(typeof(CurrencyTypeEnum), integerTypeCurrencies);
                }
                else
                {

                    currency7 = GetCurrencyTypeName((byte)pieentity.ParticipantAccomCostCurrencyId.Value);

                }


                PieChartPercantageEntity entity7 = new PieChartPercantageEntity();
                entity7.Percentage = Convert.ToInt32(percentpaac2);
                entity7.Source = "Katılımcı Konaklama Maliyeti: " + participantsaccomcost + " " + currency7;


                entities.Add(entity);
                entities.Add(entity1);
                entities.Add(entity3);
                entities.Add(entity2);
                entities.Add(entity4);
                entities.Add(entity5);
                entities.Add(entity6);
                entities.Add(entity7);
            }

            return Json(entities, JsonRequestBehavior.AllowGet);
        }

        public string GetCurrencyTypeName(byte CurrencyTypeID)
        {
            if (CurrencyTypeID == 0) //  tl
            {
                return "TL";
            }
            string name = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, CurrencyTypeID);
            return name;
        }

        private double?[] GetTotalCostByCurrencyTypes(EducationCostEntity model)
        {
            double?[] costs = null;
            if (!HRWebConfiguration.IsPayrollOn)
            {
                costs = new double?[3];
                for (int i = 0; i < costs.Length; i++)
                {
                    costs[i] = 0.0;
                }
            }
            else
            {
                var currencysList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                costs = new double?[currencysList.Count()];
                for (int i = 0; i < costs.Length; i++)
                {
                    costs[i] = 0.0;
                }
            }

            costs[model.EducationCostCurrencyId.Value] += model.EducationCost;
            costs[model.EducatorCostCurrencyId.Value] += model.EducatorCost;
            costs[model.EdutrAccomCostCurrencyId.Value] += model.EdutrAccomCost;
            costs[model.EdutrTripCostCurrencyId.Value] += model.EdutrTripCost;
            costs[model.LocationCostCurrencyId.Value] += model.LocationCost;
            costs[model.MaterialCostCurrencyId.Value] += model.MaterialCost;
            costs[model.ParticipantAccomCostCurrencyId.Value] += model.ParticipantAccomCost;
            costs[model.ParticipantTripCostCurrencyId.Value] += model.ParticipantTripCost;
            return costs;
        }

        private double? calculateParticipantsAccommodationCost(double? duration, DayHourDurationTypeEnum? durationType,
          int? noOfParticipant, String code, EducationCostEntity model)
        {
            List<EducationPlanParticipantEntity> list = ListEducationParticipants(code);
            double? result = 0;
            for (int i = 0; i < list.Count; i++)
            {
                double? participantAccoCostOfEach = list.ElementAt(i).AccommodationCost;
                if (participantAccoCostOfEach != null)
                {
                    result += list.ElementAt(i).AccommodationCost;
                }
            }
            if (list.Count > 0)
            {
                model.ParticipantAccomCostCurrencyId = list.ElementAt(0).AccommodationCurrencyTypeId;
                if (model.ParticipantAccomCostCurrencyId == null)
                {
                    model.ParticipantAccomCostCurrencyId = 0;
                }
            }
            else
            {
                model.ParticipantAccomCostCurrencyId = 0;
            }

            return result;
        }

        private double? calculateParticipantsTripCost(double? duration, DayHourDurationTypeEnum? durationType,
           int? noOfParticipant, String code, EducationCostEntity model)
        {
            List<EducationPlanParticipantEntity> list = ListEducationParticipants(code);
            double? result = 0;
            for (int i = 0; i < list.Count; i++)
            {
                double? participantTripCostOfEach = list.ElementAt(i).TripCost;
                if (participantTripCostOfEach != null)
                {
                    result += list.ElementAt(i).TripCost;
                }
            }

            if (list.Count > 0)
            {
                model.ParticipantTripCostCurrencyId = list.ElementAt(0).TripCurrencyTypeId;
                if (model.ParticipantTripCostCurrencyId == null)
                {
                    model.ParticipantTripCostCurrencyId = 0;
                }
            }
            else
            {
                model.ParticipantTripCostCurrencyId = 0;
            }

            return result;
        }

        private List<EducationPlanParticipantEntity> ListEducationParticipants(String EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "EducationParticipantId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanParticipantEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            List<EducationPlanParticipantEntity> list = new List<EducationPlanParticipantEntity>();
            for (int j = 0; j < pageOfResult.PageOfResults.Count; j++)
            {
                list.Add(pageOfResult.PageOfResults.ElementAt(j));
            }
            return list;
        }

        private double? calculateMaterialsCost(double? duration, DayHourDurationTypeEnum? durationType,
         int? noOfParticipant, String code, EducationCostEntity model)
        {
            double? totalcost = 0;
            List<EducationPlanMaterialEntity> list = ListEducationMaterials(code);
            for (int i = 0; i < list.Count; i++)
            {
                double? cost = 0;
                EducationCostUnitEnum? itemcostUnit = null;
                if (list.ElementAt(i).MaterialCostUnit != null)
                {
                    if(list.ElementAt(i).Cost!= null)
                    {
                        cost = list.ElementAt(i).Cost;
                    }
                   
                    itemcostUnit = list.ElementAt(i).MaterialCostUnit;

                    totalcost = totalcost +
                       calculateCost(duration, durationType, cost, itemcostUnit, noOfParticipant);
                }

            }

            if (list.Count > 0)
            {
                model.MaterialCostCurrencyId = list.ElementAt(0).MaterialCurrencyTypeId;
                if (model.MaterialCostCurrencyId == null)
                {
                    model.MaterialCostCurrencyId = 0;
                }
            }
            else
            {
                model.MaterialCostCurrencyId = 0;
            }

            return totalcost;
        }

        private List<EducationPlanMaterialEntity> ListEducationMaterials(String EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "EducationMaterialId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanMaterialEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            List<EducationPlanMaterialEntity> list = new List<EducationPlanMaterialEntity>();
            for (int j = 0; j < pageOfResult.PageOfResults.Count; j++)
            {
                list.Add(pageOfResult.PageOfResults.ElementAt(j));
            }


            return list;
        }

        private double? calculateLocationsCost(double? duration, DayHourDurationTypeEnum? durationType,
          int? noOfParticipant, String code, EducationCostEntity model)
        {
            double? totalcost = 0;
            List<EducationPlanLocationEntity> list = ListEducationLocations(code);
            for (int i = 0; i < list.Count; i++)
            {
                double? cost = list.ElementAt(i).Cost;
                EducationCostUnitEnum? itemcostUnit = list.ElementAt(i).LocationCostUnit;

                totalcost = totalcost + calculateCost(duration, durationType, cost, itemcostUnit, noOfParticipant);
            }
            if (list.Count > 0)
            {
                model.LocationCostCurrencyId = list.ElementAt(0).LocationCurrencyTypeId;
                if (model.LocationCostCurrencyId == null)
                {
                    model.LocationCostCurrencyId = 0;
                }
            }
            else
            {
                model.LocationCostCurrencyId = 0;
            }
            return totalcost;
        }

        private List<EducationPlanLocationEntity> ListEducationLocations(String EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "EducationLocationId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanLocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            List<EducationPlanLocationEntity> list = new List<EducationPlanLocationEntity>();
            for (int j = 0; j < pageOfResult.PageOfResults.Count; j++)
            {
                list.Add(pageOfResult.PageOfResults.ElementAt(j));
            }
            return list;
        }


        public int getNumberOfParticipants(String planCode)
        {
            var pageOfResult = CommonDAO.GetEntitiesCountByFilter<EducationPlanParticipantEmployee>(new List<IFilterDescriptor>() { new FilterDescriptor("Code", FilterOperator.IsEqualTo, planCode) }, true);
            return pageOfResult;
        }


        private double? calculateEducatorsAccoCost(double? duration, DayHourDurationTypeEnum? durationType,
           int? noOfParticipant, String code, EducationCostEntity model)
        {
            double? totalcost = 0;
            List<EducationPlanEducatorEntity> list = ListEducationEducators(code);
            for (int i = 0; i < list.Count; i++)
            {
                double? educatorAccoCost = list.ElementAt(i).AccommodationCost;
                totalcost = totalcost + educatorAccoCost;
            }
            if (list.Count > 0)
            {
                model.EdutrAccomCostCurrencyId = list.ElementAt(0).AccommodationCurrencyTypeId;
                if (model.EdutrAccomCostCurrencyId == null)
                {
                    model.EdutrAccomCostCurrencyId = 0;
                }
            }
            else
            {
                model.EdutrAccomCostCurrencyId = 0;
            }

            return totalcost;
        }

        private double? calculateEducatorsTripCost(double? duration, DayHourDurationTypeEnum? durationType,
           int? noOfParticipant, String code, EducationCostEntity model)
        {
            double? totalcost = 0;
            List<EducationPlanEducatorEntity> list = ListEducationEducators(code);
            for (int i = 0; i < list.Count; i++)
            {
                double? educatorTripCost = list.ElementAt(i).TripCost;
                totalcost = totalcost + educatorTripCost;
            }

            if (list.Count > 0)
            {
                model.EdutrTripCostCurrencyId = list.ElementAt(0).TripCurrencyTypeId;
                if (model.EdutrTripCostCurrencyId == null)
                {
                    model.EdutrTripCostCurrencyId = 0;
                }
            }
            else
            {
                model.EdutrTripCostCurrencyId = 0;
            }
            return totalcost;
        }

        public double? calculateEducatorsCost(double? duration, DayHourDurationTypeEnum? durationType,
            int noOfParticipant, String code, EducationCostEntity model)
        {
            double? totalcost = 0;
            List<EducationPlanEducatorEntity> list = ListEducationEducators(code);
            for (int i = 0; i < list.Count; i++)
            {
                double? cost = list.ElementAt(i).Cost;
                EducationCostUnitEnum? itemcostUnit = list.ElementAt(i).EducatorCostUnit;
                totalcost = totalcost +
                   calculateCost(duration, durationType, cost, itemcostUnit, noOfParticipant);
            }
            if (list.Count > 0)
            {
                model.EducatorCostCurrencyId = list.ElementAt(0).EducatorCurrencyTypeId;
                if (model.EducatorCostCurrencyId == null)
                {
                    model.EducatorCostCurrencyId = 0;
                }
            }
            else
            {
                model.EducatorCostCurrencyId = 0;
            }
            return totalcost;
        }

        private static List<EducationPlanEducatorEntity> ListEducationEducators(String EducationCode)
        {
            GridCommand command = new GridCommand();
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "EducationEducatorBaseId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEducatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            List<EducationPlanEducatorEntity> list = new List<EducationPlanEducatorEntity>();
            for (int j = 0; j < pageOfResult.PageOfResults.Count; j++)
            {
                list.Add(pageOfResult.PageOfResults.ElementAt(j));
            }
            return list;
        }

        public double? calculateCost(double? duration, DayHourDurationTypeEnum? durationType,
          double? cost, EducationCostUnitEnum? costUnit, int? noOfParticipant)
        {
            if (duration == null)
            {
                duration = 0;
            }
            if (cost == null)
            {
                cost = 0;
            }
            if (costUnit == EducationCostUnitEnum.PerDay && costUnit != null)
            {
                if (durationType == DayHourDurationTypeEnum.Day && durationType != null)
                {
                    return cost * duration;
                }
                else if (durationType == DayHourDurationTypeEnum.Hour &&
                   durationType != null)
                {
                    return (cost * duration) / 8;
                }
            }
            else if (costUnit == EducationCostUnitEnum.PerHour && costUnit != null)
            {
                if (durationType == DayHourDurationTypeEnum.Hour && durationType != null)
                {
                    return cost * duration;
                }
                else if (durationType == DayHourDurationTypeEnum.Day && durationType != null)
                {
                    return (cost * duration) * 8;
                }

            }
            else if (costUnit == EducationCostUnitEnum.PerEducation && costUnit != null)
            {
                return cost;
            }
            else if (costUnit == EducationCostUnitEnum.PerManEducation && costUnit != null)
            {
                double? totalcost = calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerEducation, 0);
                return totalcost * noOfParticipant;
            }
            else if (costUnit == EducationCostUnitEnum.PerManDay && costUnit != null)
            {
                double? totalcost = calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerDay, 0);
                return totalcost * noOfParticipant;
            }
            else if (costUnit == EducationCostUnitEnum.PerManHour && costUnit != null)
            {
                double? totalcost = calculateCost(duration, durationType, cost, EducationCostUnitEnum.PerHour, 0);
                return totalcost * noOfParticipant;
            }
            return 0;
        }

        [HttpPost]
        public JsonResult GetEducationInfos(String EducationCode)
        {
            EducationDefinitionEntity entity = BaseDAO.Get<EducationDefinitionEntity>(EducationCode);
            return Json(entity, JsonRequestBehavior.AllowGet);
        }

        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.View)]
        public ActionResult ListEducationPlan(String code)
        {
            return View();
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPlanList(GridCommand command, bool? searchPassive)
        {
            IList<SortDescriptor> sortDescriptors = null;

            if (CommonExtension.Assigned(command.SortDescriptors) && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "UpdateDate", SortDirection = System.ComponentModel.ListSortDirection.Descending },
                                                                new SortDescriptor { Member = "InsertDate", SortDirection = System.ComponentModel.ListSortDirection.Descending }};

            if (searchPassive == true)
            {
                var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

                foreach (EducationPlanEntity item in pageOfResult.PageOfResults)
                {
                    IList<EducationRealEntity> realList = BaseDAO.GetByExpression<EducationRealEntity>(i => i.EducationPlanCode == CommonExtension.ToInt(item.Code));
                    if (realList != null && realList.Count > 0)
                    {
                        item.PlanStatus = EducationPlanTypeEnum.RealizedEducationPlan;
                    }
                }

                return GridViewModel(new NGridData<EducationPlanEntity>("EducationPlanList", pageOfResult));
            }
            

            command.FilterDescriptors.Add(new FilterDescriptor("InternalPlanStatus", FilterOperator.IsEqualTo, ((int)EducationPlanTypeEnum.ActiveEducationPlan).ToInt()));

            using (var persister = new Dorlevel.Framework.Persister.NPersister())
            {
                var criteria = persister.CreateCriteria<EducationPlanEntity>("p")
                    .Add(NHibernate.Criterion.Subqueries.NotExists(NHibernate.Criterion.DetachedCriteria.For<EducationRealEntity>("r")
                        .Add(NHibernate.Criterion.Restrictions.EqProperty("r.EducationPlanCode", "p.Code"))
                      .SetProjection(NHibernate.Criterion.Projections.Property("r.EducationPlanCode"))));

                var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(criteria, command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

                
                foreach (EducationPlanEntity item in pageOfResult.PageOfResults)
                {
                    if (item.PlanBeginDate != null)
                    {
                        item.setDescription("[" + item.Name + "] " + item.Education.Name + " {" + item.PlanBeginDate.Value.ToShortDateString() + "}");
                    }
                }

                return GridViewModel(new NGridData<EducationPlanEntity>("EducationPlanList", pageOfResult));
            }

            
        }

        public ActionResult Delete(String code)
        {
            EducationPlanEntity entity = BaseDAO.Get<EducationPlanEntity>(code);

            return View(entity);
        }

        [NActionAuthorizeAttribute((short)MenuItemEnums.Education, (short)MenuItemEnums.EducationChild.PlanNew, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(String code, FormCollection collection)
        {
            Expression<Func<CalendarEntity, bool>> eqCalendarCriteria = i => i.InternalItemType == (int)CalendarItemTypeEnum.EducationPlan && i.ServerItemId == code && i.UserId == -1;
            IList<CalendarEntity> calendarList = BaseDAO.GetByExpression<CalendarEntity>(eqCalendarCriteria);

            if (calendarList != null && calendarList.Count > 0)
            {
                CalendarDTO calendarDto = EducationRealDAO.GetCalendarDTO(calendarList.First());
                if (calendarDto != null)
                {
                    CalendarBusiness.Delete(calendarDto);
                }
            }
            Expression<Func<B2EEducationPlanRequestEntity, bool>> eq2Calendar = i => i.EducationPlanCode == code;
            IList<B2EEducationPlanRequestEntity> calendarList1 = BaseDAO.GetByExpression<B2EEducationPlanRequestEntity>(eq2Calendar);
            var list = calendarList1 == null ? new List<B2EEducationPlanRequestEntity>() : calendarList1;
            foreach (B2EEducationPlanRequestEntity item in list)
            {
                BaseDAO.Delete(item);
            }

            EducationPlanEntity entity = BaseDAO.Get<EducationPlanEntity>(code);

            try
            {
                BaseDAO.Delete(entity);
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("",NLanguageResource.Translate(LangEducation.EducationPlanErrorMessage) + ": <br />" + ex.InnerException.InnerException.Message);
                return View(entity);

            }

            AddSuccessNotification();

            return this.JavaScript(String.Format("TransactionCompleted('{0}');", "EducationPlanList"));

        }
    }
}
