#region

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource.Exceptions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.AccessControl;
using Dorlevel.HR.AccessControl.Filter;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Employee.Adapter;
using Dorlevel.HR.Business.Employee.Validators;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Authorization.EmployeeSeeAuthorization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.OrgItem;
using Dorlevel.HR.DTO.Organization.PositionDirective;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Organization;
using Dorlevel.HR.OrganizationManagement.Helpers;
using Dorlevel.HR.OrganizationManagement.Resource;
using Dorlevel.HR.OrganizationManagement.Resource.Resources;
using Telerik.Web.Mvc;

#endregion

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
        #region  organization summaries Union

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListDepartments_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var orgBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                var departList = orgBusiness.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.Department);

                var deg = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, departList));

                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("Departments_Union_List", deg));
            }

        }

        public ActionResult ListUnits_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;


            return PartialView("_ListUnits_Union");
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListUnits_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var orgBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                var unitList = orgBusiness.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.Unit);

                var deg = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, unitList));

                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("Units_Union_List", deg));
            }

        }

        public ActionResult ListGrades_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;


            return PartialView("_ListGrades_Union");
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListGrades_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var orgBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                var gradeList = orgBusiness.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.Grade);

                var deg = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, gradeList));

                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("Grades_Union_List", deg));
            }

        }

        public ActionResult ListEmployees_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;


            return PartialView("_ListEmployees_Union");
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListEmployees_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var orgBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                var employeesList = orgBusiness.GetEmployeesList_Union(scenario1Id, scenario2Id);

                var deg = getEmployeesPageOf(command, manualFilteringAndSortingOnEmployeesList(command.FilterDescriptors, command.SortDescriptors, employeesList));

                return GridViewModel(new NGridData<ScenarioDifferenceEmployeeSummariesDTO>("Employees_Union_List", deg));
            }

        }

        private PageOf<ScenarioDifferenceEmployeeSummariesDTO> getEmployeesPageOf(GridCommand command, List<ScenarioDifferenceEmployeeSummariesDTO> list)
        {
            var inside = list.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();

            var first = inside.Count;

            PageOf<ScenarioDifferenceEmployeeSummariesDTO> deg = new PageOf<ScenarioDifferenceEmployeeSummariesDTO>
            {
                Total = list.Count,
                PageNumber = command.Page,
                PageOfResults = inside,
                PageSize = command.PageSize
            };
            return deg;
        }

        #endregion

       
    }
}
