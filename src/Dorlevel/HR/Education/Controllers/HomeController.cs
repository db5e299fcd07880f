#region NAMESPACES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Web;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Business.Payroll;

#endregion

namespace Dorlevel.HR.Education.Controllers
{
    public class HomeController : NHrController
    {
        #region PROPERTIES

        public override string PageTitle
        {
            get { return ((LangEducation)14027).Translate(); }
        }

        #endregion

        #region METHODS

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
            this.MenuItemId = Convert.ToInt32(((int)EducationMenuConstant.Education).ToString() + ((int)EducationMenuPageConstant.Add).ToString());
        }
        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Create)]
        public ActionResult Add()
        {
            ViewBag.EducationTabStripName = ((LangEducation)14079).Translate();
            var model = new EducationDefinitionEntity();

            //Eğer puantaj programı kuruluysa para tipi dropdownı açılıyor
            if (HRWebConfiguration.IsPayrollOn)
            {
                //maasi biranda odeme yapılmalı olduğu için burda para tipi ayarlanıyor.
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            return View(model);

        }

        [HttpPost]
        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Create)]
        public ActionResult Add(EducationDefinitionEntity model, string selectedRequests = null)
        {

            //Eğer puantaj programı kuruluysa para tipi dropdownı açılıyor
            if (HRWebConfiguration.IsPayrollOn)
            {
                //maasi biranda odeme yapılmalı olduğu için burda para tipi ayarlanıyor.
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            if (model.ExamDefinition != null && model.ExamDefinition.Code != null)
            {
                model.ExamCode = model.ExamDefinition.Code;
            }

            this.validateCostDuration(model);

            this.ValidateEducation(model.Code);

            if (false == HRWebConfiguration.IsPayrollOn)
            {
                if (model.CostCurrencyEnum != null)
                {
                    var curType = (int)model.CostCurrencyEnum;
                    model.CostCurrency = Byte.Parse(curType.ToString());
                }
                else
                {
                    model.CostCurrency = Byte.Parse(0.ToString());
                }

                if (model.OfferingCostCurrencyEnum != null)
                {
                    var curType = (int)model.OfferingCostCurrencyEnum;
                    model.OfferingCostCurrency = Byte.Parse(curType.ToString());
                }
                else
                {
                    model.OfferingCostCurrency = Byte.Parse(0.ToString());
                }
            }

            if (ModelState.IsValid)
            {
                //Genel tanımlamalar isaretli olarak kaydediliyor.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    model.EntityId = -1;
                }

                EducationDAO.Save(model);

                ViewBag.SelectedRequests = selectedRequests;

                this.AddSuccessNotification();
                return Redirect(
                    Url.Action("Edit", "../Education/Home",
                    new { code = model.Code, selectedRequests = ViewBag.SelectedRequests }));
            }

            var modelNotValid = new EducationDefinitionEntity();

            return View(modelNotValid);
        }

        public ActionResult AddAccordingToRequest(string id, string selectedRequests = null)
        {
            var model = new EducationDefinitionEntity();

            var educationRequest = BaseDAO.Get<B2EEducationRequestEntity>(id);

            model.Name = educationRequest.Name;
            model.EducationPurpose = educationRequest.EducationDescription;

            ViewBag.SelectedRequests = selectedRequests;
            ViewBag.EducationTabStripName = ((LangEducation)14079).Translate();

            //tanımlama gruplarının gösterileceği talepler listesini oluştur
            if (false == selectedRequests.IsEmpty())
            {
                string requestDesc = "";
                var ids = selectedRequests.ToString().Split('|');
                var alleducationids = ids[0].ToString().Split(',');

                foreach (string id1 in alleducationids)
                {
                    //seçilen talebi kendi nesnesi ile getir
                    var eduReq = BaseDAO.Get<B2EEducationRequestEntity>(id1);
                    //talep eden kişinin adı ve soyadı(talplerde adı startwitiyor)
                    requestDesc += eduReq.DemandantEmployee.Name + " " + eduReq.DemandantEmployee.Surname + " - ";
                    //eğitim kategorisi kodlansıksa kodlanmış olan kategorisi görülecek.
                    requestDesc += eduReq.EducationCode == null ? eduReq.Name + " <br> " : eduReq.Education.Name + " <br> ";
                }

                //talep gösterilecek yere yolla
                ViewBag.RequestDesc = requestDesc;

                //talep gösterminde dönüş yapmak için para birimi alttaki tabstripi belirle
                ViewBag.EducationTabStripName = ((LangEducation)14385).Translate();

            }

            return View(model);

        }

        void ValidateEducation(string code)
        {
            if (false == String.IsNullOrEmpty(code))
            {
                var educationDefinition = BaseDAO.Get<EducationDefinitionEntity>(code);
                if (educationDefinition != null)
                {
                    this.ModelState.AddModelError("Code", ((LangEducation)14311).Translate());
                }
            }
        }

        private void validateCostDuration(EducationDefinitionEntity entity)
        {
            if (entity.DurationType == DurationTypeEnum.Custom)
            {
                if (entity.CostDuration == null || entity.CostDuration != EducationCostUnitEnum.PerHour)
                {
                    ModelState.AddModelError("CostDuration", ((LangEducation)14302).Translate());
                }

                if (entity.OfferingCostDuration == null || entity.OfferingCostDuration != EducationCostUnitEnum.PerHour)
                {
                    ModelState.AddModelError("OfferingCostDuration", ((LangEducation)14304).Translate());
                }
            }
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Update)]
        public ActionResult Edit(string code, string selectedRequests = null)
        {

            ViewBag.EducationTabStripName = ((LangEducation)14079).Translate(); ;
            ViewBag.SelectedRequests = selectedRequests;
            ViewBag.Code = code;

            //Eğer puantaj programı kuruluysa para tipi dropdownı açılıyor
            if (HRWebConfiguration.IsPayrollOn)
            {
                //maasi biranda odeme yapılmalı olduğu için burda para tipi ayarlanıyor.
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            if (!string.IsNullOrEmpty(code))
            {
                var model = EducationDAO.GetEducationDetails(code);

                if (false == HRWebConfiguration.IsPayrollOn)
                {
                    if (model.CostCurrency != null)
                    {
                        var costCurrenyType = (int)model.CostCurrency;
                        var enumName = Enum.GetName(typeof(CurrencyTypeEnum), costCurrenyType);
                        model.CostCurrencyEnum =
                        (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), enumName);
                    }
                    else
                    {
                        model.CostCurrencyEnum = ((CurrencyTypeEnum)0);
                    }

                    if (model.OfferingCostCurrency != null)
                    {
                        var costCurrenyType = (int)model.OfferingCostCurrency;
                        var enumName = Enum.GetName(typeof(CurrencyTypeEnum), costCurrenyType);
                        model.OfferingCostCurrencyEnum =
                            (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), enumName);
                    }
                    else
                    {
                        model.OfferingCostCurrencyEnum = ((CurrencyTypeEnum)0);
                    }


                }

                return View(model);
            }

            return Redirect(Url.Action("Add", "../Education/Home"));


        }

        [HttpPost]
        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Update)]
        public ActionResult Edit(EducationDefinitionEntity entity, FormCollection nUrl)
        {

            //Eğer puantaj programı kuruluysa para tipi dropdownı açılıyor
            if (HRWebConfiguration.IsPayrollOn)
            {
                //maasi biranda odeme yapılmalı olduğu için burda para tipi ayarlanıyor.
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            if (entity.ExamDefinition != null && entity.ExamDefinition.Code != null)
            {
                entity.ExamCode = entity.ExamDefinition.Code;
            }

            this.validateCostDuration(entity);

            if (false == HRWebConfiguration.IsPayrollOn)
            {
                if (entity.CostCurrencyEnum != null)
                {
                    var curType = (int)entity.CostCurrencyEnum;
                    entity.CostCurrency = Byte.Parse(curType.ToString());
                }
                else
                {
                    entity.CostCurrency = Byte.Parse(0.ToString());
                }

                if (entity.OfferingCostCurrencyEnum != null)
                {
                    var curType = (int)entity.OfferingCostCurrencyEnum;
                    entity.OfferingCostCurrency = Byte.Parse(curType.ToString());
                }
                else
                {
                    entity.OfferingCostCurrency = Byte.Parse(0.ToString());
                }
            }

            if (ModelState.IsValid)
            {
                //Genel tanımlamalar isaretli olarak kaydediliyor.
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                    //Genel tanımlamalar işaretsiz ise ilgili şirket id ile kaydediliyor
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }

                EducationDAO.Update(entity);
                this.AddSuccessNotification();

                return Redirect(
                    Url.Action("Edit", "../Education/Home",
                        new { code = entity.Code }));
            }

            return View(entity);
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            var model = EducationDAO.Search(keyword, command.Page, command.PageSize);
            return View(model);
        }

        public ActionResult GetCertificates(string text)
        {
            var result = BaseDAO.GetPageOfEntitiesByKeyword<CertificateEntity>(text, null, null);
            return NJson<CertificateEntity>(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, 4, OperationType.View)]
        public ActionResult GetExams(string text, string parentValue = "")
        {
            Expression<Func<ExamDefinitionEntity, bool>> expression = null;

            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals(((int)PotentialHrChoiceEnum.PublicEducations).ToString()))
            {
                expression = c => c.EntityId == -1;
            }

            var result = BaseDAO.GetPageOfEntitiesByKeyword<ExamDefinitionEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression);
            return NJson(result);

        }

        public ActionResult GetEducations(string text)
        {
            var result = BaseDAO.GetPageOfEntitiesByKeyword<EducationDefinitionEntity>(text, null, null);
            return NJson<EducationDefinitionEntity>(result);

        }

        public ActionResult getDistinctEducationNames(string like)
        {
            var resultTable = Dorlevel.HR.DataAccess.B2E.EducationDAO.FindDistinctEducationNames(like);

            IList<EducationDefinitionEntity> educations = new List<EducationDefinitionEntity>();
            EducationDefinitionEntity education;
            foreach (DataRow educationRow in resultTable.Rows)
            {
                education = new EducationDefinitionEntity();
                education.Name = educationRow["ISIM"].ToString();
                education.Code = educationRow["KOD"].ToString();

                educations.Add(education);
            }

            var result = new PageOf<EducationDefinitionEntity>()
            {
                PageOfResults = educations,
                PageSize = 15,
                PageNumber = 1,
                Total = educations.Count
            };


            return NJson(result);

        }

        public ActionResult GetConfirmedAndUnplannedEducationRequests(string text)
        {
            var result = BaseDAO.GetPageOfEntitiesByKeyword<B2EEducationRequestEntity>(text, null, null, 1, 10,
               r => r.HrConfirmation == 0);
            return NJson(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.InformationalConfig, OperationType.View)]
        public ActionResult GetEducators(string text)
        {
            var model = EducatorDAO.Search(text);
            return NJson(model);
        }

        public ActionResult GetPlans(string text)
        {
            var comparisonProperties = new string[] { "Code", "Name", "PlanBeginDate", "PlanEndDate" };
            var result = EducationPlanDAO.GetUnrealizedEducationPlans(text, comparisonProperties);
            return NJson(result);
        }

        public ActionResult GetRealEducations(string text)
        {
            var comparisonProperties = new string[] { "Code", "Name" };
            var result = BaseDAO.GetPageOfEntitiesByKeyword<EducationRealEntity>(text, comparisonProperties, null);
            return NJson<EducationRealEntity>(result);

        }

        public ActionResult GetRealEducationsDto(string text)
        {
            var bussines = new Dorlevel.HR.Business.Education.EducationRealBiz();
            var result = bussines.GetEducationRealDto(text);
            return NJson(result);
        }

        public ActionResult GetPlannedEducationsDto(string text)
        {
            var bussines = new Dorlevel.HR.Business.Education.EducationRealBiz();
            var result = bussines.GetEducationPlanDto(text);
            return NJson(result);
        }

        public ActionResult GetFirms(string text, string parentValue)
        {

            Expression<Func<FirmEntity, bool>> expression = null;

            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals(((int)PotentialHrChoiceEnum.PublicEducations).ToString()))
            {
                expression = c => c.EntityId == -1;
            }

            var result = BaseDAO.GetPageOfEntitiesByKeyword<FirmEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression);

            return NJson(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.ExecutionDatePlace, OperationType.View)]
        public ActionResult GetLocations(string text)
        {
            var model = BaseDAO.GetPageOfEntitiesByKeyword<LocationEntity>(text, null, null);
            var model2 = BaseDAO.GetPageOfEntitiesByKeyword<LocationEntity>(text, null, null);
            var result = LocationDAO.GetLocationByType(1, model, model2);
            return NJson(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.ExecutionDatePlace, OperationType.View)]
        public ActionResult GetLocationsForInterview(string text)
        {
            var model = BaseDAO.GetPageOfEntitiesByKeyword<LocationEntity>(text, null, null);
            var model2 = BaseDAO.GetPageOfEntitiesByKeyword<LocationEntity>(text, null, null);
            var result = LocationDAO.GetLocationByType(2, model, model2);
            return NJson(result);
        }

        public ActionResult GetEducationCategories(string text, string parentValue)
        {

            Expression<Func<EducationCategoryEntity, bool>> expression = null;

            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals(((int)PotentialHrChoiceEnum.PublicEducations).ToString()))
            {
                expression = c => c.EntityId == -1;
            }

            var result = BaseDAO.GetPageOfEntitiesByKeyword<EducationCategoryEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression);

            return NJson(result);
        }

        public ActionResult GetExamCategories(string text, string parentValue)
        {

            Expression<Func<ExamCategoryEntity, bool>> expression = null;

            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals(((int)PotentialHrChoiceEnum.PublicEducations).ToString()))
            {
                expression = c => c.EntityId == -1;
            }

            var result = BaseDAO.GetPageOfEntitiesByKeyword<ExamCategoryEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression);

            return NJson(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.MaterialCard, OperationType.View)]
        public ActionResult GetMaterials(string text)
        {

            var result = BaseDAO.GetPageOfEntitiesByKeyword<MaterialEntity>(text, null, null);

            return NJson<MaterialEntity>(result);
        }

        public ActionResult GetMaterialCategory(string text, string parentValue)
        {

            Expression<Func<MaterialCategoryEntity, bool>> expression = null;

            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals(((int)PotentialHrChoiceEnum.PublicEducations).ToString()))
            {
                expression = c => c.EntityId == -1;
            }

            var result = BaseDAO.GetPageOfEntitiesByKeyword<MaterialCategoryEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, expression);

            return NJson(result);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.View)]
        public ActionResult ListEducation(string code)
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {

                sortDescriptor = command.SortDescriptors;
            }
            else
            {

                sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = ListSortDirection.Descending } };
            }
            var model = CommonDAO.GetEntitiesByFilterAlias<EducationDefinitionEntity>
                (command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            return GridViewModel(new NGridData<EducationDefinitionEntity>("EducationList", model));
        }

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            #region funceval
            Expression<Func<EducationDefinitionEntity, object>> func_order = (m) =>
            m.Code;
            #endregion
            return Json(BaseDAO.GetMaxThatStartsWith(func_order, start), JsonRequestBehavior.AllowGet);
        }

        public ActionResult EducationExists(string code)
        {
            #region predicate
            Expression<Func<EducationDefinitionEntity, bool>> expression = (m) =>
            m.Code == code;
            #endregion
            var result = BaseDAO.Count(expression) > 0;
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Delete)]
        public ActionResult Delete(string code)
        {
            var model = BaseDAO.Get<EducationDefinitionEntity>(code);
            return View(model);
        }

        [NActionAuthorize((short)EducationMenuConstant.Education, (int)EducationMenuPageConstant.Add, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            var entity = BaseDAO.Get<EducationDefinitionEntity>(code);

            try
            {
                BaseDAO.Delete(entity);

            }
            catch (Exception ex)
            {
                #region validate forense
                //forenin baska seylerde kullanildigini gosteren validation
                var innerMessage = ex.InnerException != null && ex.InnerException.InnerException != null
                    ? ex.InnerException.InnerException.Message
                    : ex.Message;
                ModelState.AddModelError("", ((LangEducation)14378).Translate() + ": <br />" + innerMessage);
                return View(entity);
                #endregion
            }
            this.AddSuccessNotification();
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "EducationList"));
        }

        [HttpPost]
        public JsonResult GetEducationInfos(string EducationCode)
        {
            var model = BaseDAO.Get<EducationDefinitionEntity>(EducationCode);
            return Json(model, JsonRequestBehavior.AllowGet);

        }
        #endregion
    }
}
