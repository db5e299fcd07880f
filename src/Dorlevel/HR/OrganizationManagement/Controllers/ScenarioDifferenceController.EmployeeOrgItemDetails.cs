using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Lib.Utility;
using System.Collections.Generic;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
        //Listeden Manuel Filtreleme Yapılan Metod
        private List<ScenarioDifferenceEmployeeSummariesDTO> manualFilteringAndSortingOnEmployeesList(IList<IFilterDescriptor> descriptors,
           IList<SortDescriptor> sortDescriptors, List<ScenarioDifferenceEmployeeSummariesDTO> fullList)
        {
            List<ScenarioDifferenceEmployeeSummariesDTO> filteredList;

            // filtering

            filteredList = fullList;

            if (descriptors.Count > 0)
            {

                foreach (FilterDescriptorBase filter in descriptors.Cast<FilterDescriptorBase>())
                {
                    if (filter is CompositeFilterDescriptor)
                    {
                        CompositeFilterDescriptor compositeFilter = (CompositeFilterDescriptor)filter;
                        if (compositeFilter.LogicalOperator == FilterCompositionLogicalOperator.Or)
                        {
                            List<ScenarioDifferenceEmployeeSummariesDTO> source = filteredList;
                            List<ScenarioDifferenceEmployeeSummariesDTO> matched = compositeFilter.FilterDescriptors
                                .SelectMany(d => manualFilteringAndSortingOnEmployeesList(new List<IFilterDescriptor> { d }, null, source)).ToList();
                            filteredList = source.Where(i => matched.Contains(i)).ToList();
                        }
                        else
                        {
                            filteredList = manualFilteringAndSortingOnEmployeesList(compositeFilter.FilterDescriptors, null, filteredList);
                        }
                    }
                    else
                    {
                        FilterDescriptor filterColumn = (FilterDescriptor)filter;
                        NCrType filterOperator = (NCrType)filterColumn.Operator;
                        string filterValue = (string)filterColumn.Value;
                        filterValue = filterValue.ToUpper().TextToDB();
                        switch (filterOperator)
                        {
                            case NCrType.Contains:
                                filteredList = filteredList.Where(i => i.EmployeeFullName.ToUpper().Contains(filterValue)).ToList();
                                break;
                            case NCrType.EndsWith:
                                filteredList = filteredList.Where(i => i.EmployeeFullName.ToUpper().EndsWith(filterValue)).ToList();
                                break;
                            case NCrType.Equal:
                                filteredList = filteredList.Where(i => i.EmployeeFullName.ToUpper().Equals(filterValue)).ToList();
                                break;
                            case NCrType.Inequality:
                                filteredList = filteredList.Except(fullList.Where(i => i.EmployeeFullName.ToUpper().Equals(filterValue))).ToList();
                                break;
                            case NCrType.IsNotNull:
                                filteredList = filteredList.Where(i => (i.EmployeeFullName) != null).ToList();
                                break;
                            case NCrType.IsNull:
                                filteredList = filteredList.Where(i => (i.EmployeeFullName) == null).ToList();
                                break;
                            case NCrType.StartsWith:
                                filteredList = filteredList.Where(i => i.EmployeeFullName.ToUpper().StartsWith(filterValue)).ToList();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // sorting 

            if (sortDescriptors != null && sortDescriptors.Count > 0)
            {
                foreach (SortDescriptor item in sortDescriptors)
                {
                    if (item.SortDirection == ListSortDirection.Ascending)
                    {
                        filteredList = filteredList.OrderBy(i => i.EmployeeFullName).ToList();
                    }
                    else
                    {
                        filteredList = filteredList.OrderByDescending(i => i.EmployeeFullName).ToList();
                    }   
                }
            }
            return filteredList;
        }
        public ActionResult ListEmployeeOrgItemDetails(int employeeId, int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.EmployeeID = employeeId;
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_ListEmployeeOrgItemDetails");
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListEmployeeOrgItemDetails_Scenario1(GridCommand command, int employeeId, int scenario1Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness business = new ScenarioDifferenceAnalyzeBusiness())
            {
                List<ScenarioEmployeeOrgItemDetailsDTO> employeeOrgItemDetailsListScenario1 = business.GetEmployeeOrgItemDetails(employeeId,scenario1Id);
                PageOf<ScenarioEmployeeOrgItemDetailsDTO> pageOfemployeeOrgItemDetailsListScenario1 = new PageOf<ScenarioEmployeeOrgItemDetailsDTO>()
                {
                    Total = employeeOrgItemDetailsListScenario1.Count,
                    PageOfResults = employeeOrgItemDetailsListScenario1
                };
                return GridViewModel(new NGridData<ScenarioEmployeeOrgItemDetailsDTO>("EmployeeOrgItemDetail_List_Scenario1_" + employeeId, pageOfemployeeOrgItemDetailsListScenario1));
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _ListEmployeeOrgItemDetails_Scenario2(GridCommand command, int employeeId, int scenario2Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness business = new ScenarioDifferenceAnalyzeBusiness())
            {
                List<ScenarioEmployeeOrgItemDetailsDTO> employeeOrgItemDetailsListScenario2 = business.GetEmployeeOrgItemDetails(employeeId, scenario2Id);
                PageOf<ScenarioEmployeeOrgItemDetailsDTO> pageOfemployeeOrgItemDetailsListScenario2 = new PageOf<ScenarioEmployeeOrgItemDetailsDTO>()
                {
                    Total = employeeOrgItemDetailsListScenario2.Count,
                    PageOfResults = employeeOrgItemDetailsListScenario2
                };
                return GridViewModel(new NGridData<ScenarioEmployeeOrgItemDetailsDTO>("EmployeeOrgItemDetail_List_Scenario1_" + employeeId, pageOfemployeeOrgItemDetailsListScenario2));
            }
        }

        public ActionResult BarChartMainRegions(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartMainRegions");
        }

        public JsonResult _BarChartMainRegions(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (ScenarioDifferenceAnalyzeBusiness business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetMainRegions(scenario1Id,scenario2Id).Take(10));
            }
        }
    }
}
