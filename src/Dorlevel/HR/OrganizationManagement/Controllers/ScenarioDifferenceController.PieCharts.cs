using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Helpers;
using Dorlevel.Framework.Web.Helpers.Filter;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.HRExporting;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Business.Organization.Validators;
using Dorlevel.HR.Business.OrganizationChart;
using Dorlevel.HR.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.HRExporting;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.OrgItem;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.DTO.OrganizationChart;
using Dorlevel.HR.DTO.OrganizationManagement.Scenario;
using Dorlevel.HR.DTO.OrganizationManagement.ScenarioDifference;
using Dorlevel.HR.Employee.OrganizationManagement.ViewModels.Home;
using Dorlevel.HR.Entity.Organization;
using Dorlevel.HR.Entity.OrganizationChart.View;
using Dorlevel.HR.OrganizationManagement.Helpers;
using Dorlevel.HR.OrganizationManagement.ViewModels.Home;
using Dorlevel.HR.OrganizationManagement.ViewModels.Scenario;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Mvc;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
        #region Scenario Difference BloodGroups PieChart

        public ActionResult PieChartBloodGroups(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartBloodGroups");
        }

        public JsonResult _PieChartBloodGroupsForScenario1(GridCommand command, int scenario1Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.BloodGroup).OrderBy(i => i.Name));
            }
        }

        public JsonResult _PieChartBloodGroupsForScenario2(GridCommand command, int scenario2Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.BloodGroup).OrderBy(i => i.Name));
            }
        }

        #endregion

        #region Scenario Difference Smokes PieChart

        public ActionResult PieChartSmokes(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartSmokes");
        }

        public JsonResult _PieChartSmokesForScenario1(GridCommand command, int scenario1Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.Smoke).OrderBy(i => i.Name));
            }
        }

        public JsonResult _PieChartSmokesForScenario2(GridCommand command, int scenario2Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.Smoke).OrderBy(i => i.Name));
            }
        }
        #endregion

        #region Scenario Difference Ages PieChart

        public ActionResult PieChartAges(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartAges");
        }

        public JsonResult _PieChartAgesForScenario1(GridCommand command, int scenario1Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.Age).OrderBy(i => i.Name));
            }
        }

        public JsonResult _PieChartAgesForScenario2(GridCommand command, int scenario2Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceAnalyzeBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(scenarioDifferenceAnalyzeBusiness.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.Age).OrderBy(i => i.Name));
            }
        }
        #endregion

        #region Excel

        public ActionResult GetAllEmployeesAsExcelFile(int scenario1Id, int scenario2Id)
        {
            ScenarioDifferenceScenarioParametersDTO parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id };

            using (HRExportingBusiness hrExportingBusiness = new HRExportingBusiness(HRExportingTypeEnum.SCENARIO_DIFFERENCES_EMPLOYEE_LIST_EXCEL, parameterDto))
            {
                HrExportingFileDTO exportingFile = hrExportingBusiness.GetExportingFile();

                return File(exportingFile.FileContent, exportingFile.FileContentType, exportingFile.FileDownloadName);
            }
        }

        #endregion

        #region Organization items

        public ActionResult GetAllOrgItemsAsExcelFile(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            ScenarioDifferenceScenarioParametersDTO parameterDto;
            switch (type)
            {
                case ObjectTypeEnum.Area: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Area), ObjectType = ObjectTypeEnum.Area }; break;
                case ObjectTypeEnum.SubArea: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.SubArea), ObjectType = ObjectTypeEnum.SubArea }; break;
                case ObjectTypeEnum.Job: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Job), ObjectType = ObjectTypeEnum.Job }; break;
                case ObjectTypeEnum.SubJob: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.SubJob), ObjectType = ObjectTypeEnum.SubJob }; break;
                case ObjectTypeEnum.Branch: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Branch), ObjectType = ObjectTypeEnum.Branch }; break;
                case ObjectTypeEnum.Team: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Team), ObjectType = ObjectTypeEnum.Team }; break;
                case ObjectTypeEnum.Center: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Center), ObjectType = ObjectTypeEnum.Center }; break;
                default: parameterDto = new ScenarioDifferenceScenarioParametersDTO { Scenario1Id = scenario1Id, Scenario2Id = scenario2Id, Name = NLanguageResource.Translate(LangEmployee.Team), ObjectType = ObjectTypeEnum.Team }; break;
            }


            using (HRExportingBusiness hrExportingBusiness = new HRExportingBusiness(HRExportingTypeEnum.SCENARIO_DIFFERENCES_ORGITEM_LIST_EXCEL, parameterDto))
            {
                HrExportingFileDTO exportingFile = hrExportingBusiness.GetExportingFile();

                return File(exportingFile.FileContent, exportingFile.FileContentType, exportingFile.FileDownloadName);
            }
        }

        #endregion
    }
}
