using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Search;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.HR.Reporting.SafetyAndHealth;


using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.GeneralOperation.SSK;
using Dorlevel.HR.DataAccess.SafetyAndHealth;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class WorkAccidentController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/WorkAccident");
            MenuItemId = Convert.ToInt32(403.ToString() + 5.ToString());
        }
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.per_m1_group_acc_add_title);
            }
        }

        public ActionResult Add(string id, int? selectedTabIndex)
        {
            ViewBag.EmployeeCode = id;
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
            using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
            {
                ViewBag.OrganList = bus.GetAllOrgans();
            }
            ViewBag.WorkAccidentOrganValues = new List<WorkAccidentOrganDTO>();
            var model = new WorkAccidentMapDTO();
            using (WorkAccidentMapBusiness bUs = new WorkAccidentMapBusiness())
            {
                model.Initialize();
                if (!string.IsNullOrEmpty(id))
                {
                    model.examinationDto = new ExaminationDTO();
                    model.examinationDto.Employee = bUs.GetEmployeeDetails(id);
                    model.examinationDto.EmployeeCode = id;
                    model.identityDto = bUs.GetIdentityDetails(id);
                    EmployeeIndustrialAccidentInfoDTO empIndustIn = bUs.GetEmployeeIndustrialAccidentInfo(Convert.ToInt32(id));
                    if (empIndustIn == null)
                    {
                        empIndustIn = new EmployeeIndustrialAccidentInfoDTO();
                    }


                    #region employee & employee communication informations
                    EmployeeEntity empEntity = BaseDAO.Get<EmployeeEntity>(System.Convert.ToInt32(id));
                    EmployeeCommunicationEntity empEntityCom = BaseDAO.Get<EmployeeCommunicationEntity>(System.Convert.ToInt32(id));
                    #endregion
                    model.indAccidentInfoDto = new IndustrialAccidentDTO(empIndustIn);
                    model.indAccidentInfoDto.LastEntryDate = bUs.GetMaxBastar(System.Convert.ToInt32(id));
                    if (empEntity != null)
                    {
                        model.indAccidentInfoDto.EntryDate = empEntity.StructureEntranceDate;
                        if (empEntity.CivilState.HasValue) { model.indAccidentInfoDto.MaritalStatus = empEntity.CivilState; }
                        model.indAccidentInfoDto.Occupation = empEntity.ProfessionDesc;
                    }
                    if (empEntityCom != null)
                    {
                        model.indAccidentInfoDto.HomePhoneNumber = empEntityCom.HomePhone;
                        model.indAccidentInfoDto.GsmNumber = empEntityCom.PersonelGSM;
                    }
                    return View(model);
                }
                model.examinationDto.EmployeeCode = "0";
            }
            return View(model);
        }

        [NActionAuthorize(403, 5, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(WorkAccidentMapDTO model, int? selectedTabIndex, FormCollection col)
        {
            ModelState.Clear();

            using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
            {
                ViewBag.OrganList = bus.GetAllOrgans();
            }


            if (model.examinationDto.EmployeeCode == null)
            {
                ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
                ViewBag.WorkAccidentOrganValues = new List<WorkAccidentOrganDTO>();
                var wdModel = new WorkAccidentMapDTO();
                using (WorkAccidentMapBusiness bUs = new WorkAccidentMapBusiness())
                {
                    wdModel.Initialize();
                    wdModel.examinationDto.Employee = new Dorlevel.HR.DTO.Employee.EmployeeLookUpDTO();
                    return View(wdModel);
                }
            }
            else
            {
                if (model.indAccidentInfoDto.AccidentTypeCode == null)
                {
                    ModelState.Clear();
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.per_m1_group_acc_add_err_mesaj1), model.indAccidentInfoDto.AccidentTypeCode));
                    ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 2;
                    ViewBag.WorkAccidentOrganValues = new List<WorkAccidentOrganDTO>();
                    model.indAccidentInfoDto.OrganDefinitionCodes = null;
                    model.indAccidentDynEntity = new IndustrialAccidentEntity();
                    return View(model);
                }

                using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
                {
                        model.examinationDto.ExaminationDate = model.indAccidentInfoDto.AccidentDate;
                        model.examinationDto.ExaminationDefinitionId = model.indAccidentInfoDto.AccidentType.Id;
                        bool isThereTheExaminationData = bus.IsThereExistExamination(model.examinationDto);
                        if (isThereTheExaminationData)
                        {
                            ModelState.Clear();
                            ModelState.AddModelError("Code",
                                string.Format(
                                    NLanguageResource.Translate(LangSafetyAndHealth.per_m1_group_acc_add_err_mesaj2)));
                            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
                            ViewBag.WorkAccidentOrganValues = new List<WorkAccidentOrganDTO>();
                            model.indAccidentInfoDto.OrganDefinitionCodes = null;
                            model.indAccidentDynEntity = new IndustrialAccidentEntity();
                            return View(model);

                        }
                        bus.Save(model);
                        ViewBag.WorkAccidentOrganValues = bus.GetWorkAccidentOrganValues(model.indAccidentInfoDto.IndustrialAcciedentId);
                        AddSuccessNotification();
                        return Redirect(Url.Action("Edit", "../SafetyAndHealth/WorkAccident", new { id = model.indAccidentInfoDto.IndustrialAcciedentId }));
                    }
                    }
                    }


        public ActionResult Edit(int id, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
            using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
            {
                ViewBag.OrganList = bus.GetAllOrgans();
                ViewBag.WorkAccidentOrganValues = bus.GetWorkAccidentOrganValues(id);
            }


            WorkAccidentMapDTO model = new WorkAccidentMapDTO();
            using (WorkAccidentMapBusiness bUs = new WorkAccidentMapBusiness())
            {
                model.Initialize();
                model.indAccidentInfoDto = bUs.GetindAccidentInfoDetails(id);
                model.examinationDto = bUs.GetExaminationDetails(model.indAccidentInfoDto.ExaminationCode);
                model.indAccidentDynEntity = bUs.GetindAccidentInfoDetailsForDyn(id);
                model.indAccidentInfoDto.AccidentType = WorkAccidentDAO.GetAccidentType(model.examinationDto.ExaminationDefinitionId);
            }

            using (var bus = new EmployeeBusiness())
            {
                model.identityDto = bus.GetIdentityDetails(model.examinationDto.EmployeeCode);
            }
            ViewBag.EmployeeCode = model.examinationDto.EmployeeCode;
            return View(model);
        }

        [NActionAuthorize(403, 5, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(WorkAccidentMapDTO model, int? selectedTabIndex)
        {
            model.examinationDto.ExaminationDefinitionId = model.indAccidentInfoDto.AccidentType.Id;
            using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
            {
                ViewBag.OrganList = bus.GetAllOrgans();
            }
            if (model.indAccidentInfoDto.AccidentTypeCode == null)
            {
                ModelState.Clear();
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.per_m1_group_acc_add_err_mesaj1), model.indAccidentInfoDto.AccidentTypeCode));
                ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
                ViewBag.WorkAccidentOrganValues = new List<WorkAccidentOrganDTO>();
                model.indAccidentInfoDto.OrganDefinitionCodes = null;
                model.indAccidentDynEntity = new IndustrialAccidentEntity();
                return View(model);
            }
            using (WorkAccidentMapBusiness bus = new WorkAccidentMapBusiness())
            {
                bus.Update(model);
                ViewBag.WorkAccidentOrganValues = bus.GetWorkAccidentOrganValues(model.indAccidentInfoDto.IndustrialAcciedentId);
            }
            AddSuccessNotification();
            return Redirect(Url.Action("Edit", "../SafetyAndHealth/WorkAccident", new { id = model.indAccidentInfoDto.IndustrialAcciedentId }));
        }

        public ActionResult GetAccidentType(string text)
        {

            PageOf<AccidentTypeEntity> result = BaseDAO.GetPageOfEntitiesByKeyword<AccidentTypeEntity>(text, new string[] { "Id", "Code", "Name" }, null, 1, 10, null, 1);

            return NJson(result, new List<string> { "Id", "Code", "Name", "Description" });
        }
        public ActionResult GetRootCauses(string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<RootCausesEntity>(text, null, null, 1, 10));
        }

        public ActionResult GetAccidentDegreeType(string text)
        {
            using (AccidentDegreeTypeBusiness bus = new AccidentDegreeTypeBusiness())
            {
                PageOf<AccidentDegreeDTO> result = bus.GetPageOfAccidentDegrees(text, null);

                return NJson(result, new List<string> { "Id", "Code", "Name", "Description" });
            }
        }

        public ActionResult GetInjuryType(string text)
        {
            using (InjuryTypeBusiness bus = new InjuryTypeBusiness())
            {
                PageOf<InjuryTypeDTO> result = bus.GetPageOfInjuryTypes(text, null);

                return NJson(result, new List<string> { "Id", "Code", "Name", "Description" });
            }

        }

        public ActionResult PrintReport(int industrialAccidentId, ReportContentTypeEnum contentType)
        {
            try
            {
                IndustrialAccidentRID rid = new IndustrialAccidentRID();
                rid.File.OutputContentType = contentType;
                rid.IndustrialAccidentId = industrialAccidentId;
                byte[] report = ReportEngine.PrintReport<IndustrialAccidentReport>(rid);
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName(NLanguageResource.Translate(LangSafetyAndHealth.per_m1_group_acc1_tab_title1), rid.File.OutputContentType));
                return new FileContentResult(report, RenderingOptions.GetContentType(rid.File.OutputContentType));
            }
            catch (Exception)
            {
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }
        [HttpPost]
        public ActionResult Canceled()
        {
            return Redirect(Url.Action("ListWorkAccident", "../SafetyAndHealth/WorkAccidentList"));
        }

       
    }
}
