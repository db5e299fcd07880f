namespace Dorlevel.HR.Education.Controllers
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Framework.Core.DataAccess;
    using Framework.Core.DataAccess.Criteria;
    using Framework.Core.DataAccess.Result;
    using Framework.Core.Security.Authorization;
    using Framework.Entity;
    using Framework.Resource;
    using Framework.Web.Mvc;
    using Framework.Web.Mvc.UI;
    using Framework.Web.Security.Authorization;
    using HR.Entity.Education;
    using System.Linq;
    using HR.Entity.Calendar;
    using Dorlevel.HR.DataAccess.Education;
    using Dorlevel.HR.Business.Calendar;
    using Resource;
    using HR.Web.Configuration;
    using HR.Business.Payroll;
    using HR.Entity.Common;
    using DTO;
    using HR.Entity.B2E;
    using HR.Entity;
    using Dorlevel.HR.DTO.Calendar;
    using HR.Entity.Design;
    using HR.Entity.Enums.Common;
    using Telerik.Web.Mvc;

    #endregion

    public partial class EducationRealController : NHrController
    {
        private static string ccode;
        private static double? cduration;
        private static DayHourDurationTypeEnum? cdurationType;
        private static double? ccost;
        private static EducationCostUnitEnum? ccostUnit;
        private static string ctotal;
        private static int? cparts;
        private static byte? cEducationCurrencyTypeId;

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation._14181UygulamaVerileri); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(402.ToString() + 3.ToString());
            ViewBag.SearchUrl = Url.Action("Search", "../Education/EducationReal");
        }

        public ActionResult Add()
        {
            var educationRealEntity = new EducationRealEntity();
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            return View(educationRealEntity);
        }

        public JsonResult GetOrderNo(string EducationCode)
        {
            return Json(CalculateOrderNo(EducationCode));
        }

        private int CalculateOrderNo(string educationCode)
        {
            var criteria = new NCriteria("Name", NCrType.Equal, educationCode, false);
            var listCount = BaseDAO.GetEntitiesCountByFilter<EducationRealListEntity>(criteria);
            return listCount + 1;
        }

        public ActionResult AddAccordingToRequest(string id)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            var educationRealEntity = new EducationRealEntity();
            educationRealEntity.active = YesNoEnum.Yes;
            var educationRequest = BaseDAO.Get<B2EEducationRequestEntity>(id);
            educationRealEntity.EducationRequest = educationRequest;
            educationRealEntity.EducationRequestId = Convert.ToInt32(educationRequest.Code);
            educationRealEntity.Education = educationRequest.Education;
            educationRealEntity.Name = educationRequest.EducationCode;
            educationRealEntity.RealBeginDate = educationRequest.PlanRequestBegin;
            educationRealEntity.RealEndDate = educationRequest.PlanRequestEnd;
            educationRealEntity.EducationRealDesc = educationRequest.Description;
            return View(educationRealEntity);
        }

        public ActionResult AddAccordingToPlan(string id)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            var educationRealEntity = new EducationRealEntity();
            var educationPlan = BaseDAO.Get<EducationPlanEntity>(id);
            educationRealEntity.EducationPlan = educationPlan;
            educationRealEntity.EducationPlanCode = Convert.ToInt32(educationPlan.Code);
            educationRealEntity.Education = educationPlan.Education;
            educationRealEntity.Name = educationPlan.Name;
            educationRealEntity.RealBeginDate = educationPlan.PlanBeginDate;
            educationRealEntity.RealEndDate = educationPlan.PlanEndDate;
            educationRealEntity.RealStartTime = educationPlan.PlanStartTime;
            educationRealEntity.RealEndTime = educationPlan.PlanEndTime;
            educationRealEntity.Duration = educationPlan.Duration;
            educationRealEntity.CurrencyTypeId = educationPlan.CurrencyTypeId;
            educationRealEntity.Cost = educationPlan.Cost;
            educationRealEntity.CostUnit = educationPlan.PlanCostUnit;
            educationRealEntity.DurationType = educationPlan.DurationType;
            educationRealEntity.OfferingCost = educationPlan.OfferingCost;
            educationRealEntity.OfferingCostUnit = educationPlan.OfferingCostUnit;
            educationRealEntity.OfferingCurrencyTypeId = educationPlan.OfferingCurrencyTypeId;
            educationRealEntity.EducationRealDesc = educationPlan.Definition;

            if (educationPlan.OfferingCurrencyTypeId == null)
                educationRealEntity.OfferingCurrencyTypeId = 0;
            if (educationPlan.CurrencyTypeId == null)
                educationRealEntity.CurrencyTypeId = 0;

            if (!HRWebConfiguration.IsPayrollOn)
            {
                if (educationPlan.CurrencyTypeId != null)
                {
                    int newType = educationPlan.CurrencyTypeId.Value;
                    string strName = Enum.GetName(typeof(CurrencyTypeEnum),newType);
                    educationRealEntity.CurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), strName);
                }
                else
                    educationRealEntity.CurrencyTypeEnum = CurrencyTypeEnum.TL;
                if (educationPlan.OfferingCurrencyTypeId != null)
                {
                    int newType2 = educationPlan.OfferingCurrencyTypeId.Value;
                    string strName = Enum.GetName(typeof(CurrencyTypeEnum), newType2);
                    educationRealEntity.OfferingCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), strName);
                }
                else
                    educationRealEntity.OfferingCurrencyTypeEnum = CurrencyTypeEnum.TL;
            }
            return View(educationRealEntity);
        }

        [NActionAuthorize(MenuEnum.EducationReal, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(EducationRealEntity model)
        {
            var validationSuccessful = true;
            if (model.Name == null)
            {
                model.Name = model.Education.Code;
            }

            if (model.EducationRequest.Code==null)
            {
                model.EducationRequest = null;
            }

            if (model.EducationPlan.Code==null)
            {
                model.EducationPlan = null;
            }

            validateCostDuration(model);

            var evaluationEmployee = model.EvaluationConfirmerEmployeeCode;
            if (!evaluationEmployee.HasValue)
            {
                ModelState.Clear();
                ModelState.AddModelError("EvaluationConfirmerEmployee.Code", NLanguageResource.Translate(LangEducation._14227DegerlendirmeGorevlisiBoyleBirKodBulunamadi));
            }

            if (!model.DesignCode.HasValue)
            {
                model.Design = null;
                ModelState.Remove("Design.Code");
            }

            ModelState.Remove("EducationPlan");

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (model.CurrencyTypeEnum != null)
                {
                    var newType = (int)model.CurrencyTypeEnum;
                    model.CurrencyTypeId = (byte)newType;
                }
                else
                    model.CurrencyTypeId = 0;
                if (model.OfferingCurrencyTypeEnum != null)
                {
                    var newType2 = (int)model.OfferingCurrencyTypeEnum;
                    model.OfferingCurrencyTypeId = (byte)newType2;
                }
                else
                    model.OfferingCurrencyTypeId = 0;
            }



            if (ModelState.IsValid)
            {
                var educatorList = new List<EducationRealEducatorEntity>();
                var locationList = new List<EducationRealLocationEntity>();
                var materialList = new List<EducationRealMaterialEntity>();
                var exam = new ExamRealEntity();
                if (model.Education.ExamCode != null)
                {
                    var examDefinition = model.Education.ExamDefinition;
                    exam.ExamDefinition = examDefinition;
                    exam.ExamDate = model.RealEndDate;
                    exam.EducationRealCode = Convert.ToInt32(model.Code);
                }
                if (validationSuccessful)
                {
                    if (model.EducationPlan == null)
                    {
                        getDefinitionDetailsAndSave(model, educatorList, locationList, materialList);
                    }
                    else if (model.EducationPlan != null)
                    {
                        getPlanDetailsAndSave(model, educatorList, locationList, materialList);
                        //Takvim ItemSilme
                        var calendar = BaseDAO.GetByExpression<CalendarEntity>(i => (i.InternalItemType == 3 || i.InternalItemType == 4) && i.ServerItemId == model.EducationPlan.Code && i.UserId == -1, 0);
                        if (calendar != null && calendar.Any())
                        {
                            var calendarDto = EducationRealDAO.GetCalendarDTO(calendar.First());
                            if (calendarDto != null)
                                CalendarBusiness.Delete(calendarDto);
                        }
                    }

                    EducationRealDAO.Save(model, exam, validationSuccessful, educatorList, locationList, materialList);
                }

                //TAKVİM ITEM KAYDEDİLİYOR
                var calendarDto2 = new CalendarDTO();
                calendarDto2.UserId = -1;
                calendarDto2.StartDate = new DateTime(model.RealBeginDate.Value.Year, model.RealBeginDate.Value.Month, model.RealBeginDate.Value.Day, model.RealStartTime.Value.Hour,
                    model.RealStartTime.Value.Minute, model.RealStartTime.Value.Second);
                calendarDto2.EndDate = new DateTime(model.RealEndDate.Value.Year, model.RealEndDate.Value.Month, model.RealEndDate.Value.Day,
                    model.RealEndTime.Value.Hour, model.RealEndTime.Value.Minute, model.RealEndTime.Value.Second);
                calendarDto2.ServerItemId = model.Code;
                calendarDto2.ItemType = CalendarItemTypeEnum.EducationReal;
                calendarDto2.Description = model.Education.Name + " Eğitim Gerçekleşme \n<a href=\"" +  Url.Action("Edit", "../Education/EducationReal", new { Id = model.Code }) + "\"target=\"_blank\">Detay</a>";
                calendarDto2.ServerItemId = model.Code;
                calendarDto2.IsDefaultUserInfo = false;
                calendarDto2.EmailList = null;
                CalendarBusiness.Save(calendarDto2);

                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Education/EducationReal", new { Id = model.Code }));
            }
            return View(model);
        }

        private void getPlanDetailsAndSave(EducationRealEntity model, List<EducationRealEducatorEntity> educatorList, List<EducationRealLocationEntity> locationList, List<EducationRealMaterialEntity> materialList)
        {
            PageOf<EducationPlanEducatorEntity> planEducators = EducationEducatorBaseController<EducationPlanEducatorEntity>.getEducationEducator(model.EducationPlanCode.ToString(), new GridCommand { PageSize = int.MaxValue });
            foreach (var planEducator in planEducators.PageOfResults)
            {
                var realEducator = new EducationRealEducatorEntity();
                setEducatorPlanFields(planEducator, realEducator);
                educatorList.Add(realEducator);
            }

            PageOf<EducationPlanLocationEntity> planLocations = EducationLocationBaseController<EducationPlanLocationEntity>.getEducationLocation(model.EducationPlanCode.ToString(), new GridCommand { PageSize = int.MaxValue });
            foreach (var planLocation in planLocations.PageOfResults)
            {
                var realLocation = new EducationRealLocationEntity();
                realLocation.EducationCode = model.Code;
                setLocationPlanFields(planLocation, realLocation);
                locationList.Add(realLocation);
            }

            PageOf<EducationPlanMaterialEntity> planMaterials = EducationMaterialBaseController<EducationPlanMaterialEntity>.getEducationMaterial(model.EducationPlanCode.ToString(), new GridCommand { PageSize = int.MaxValue });
            foreach (var planMaterial in planMaterials.PageOfResults)
            {
                var realMaterial = new EducationRealMaterialEntity();
                realMaterial.EducationCode = model.Code;
                setMaterialPlanFields(planMaterial, realMaterial);
                materialList.Add(realMaterial);
            }
        }
    }
}
