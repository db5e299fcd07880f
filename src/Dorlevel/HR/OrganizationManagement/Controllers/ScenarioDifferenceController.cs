using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Microsoft.CSharp.RuntimeBinder;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Base;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Resx = Dorlevel.HR.Resource.LangEmployee;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    
    public partial class ScenarioDifferenceController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(Resx.ScenarioDifferenceTitle);
            }
        }

        public ActionResult Analyze()
        {
            return View(new ScenarioDifferenceAnalyzeViewModelDTO());
        }

        [HttpPost]
        public ActionResult Analyze(ScenarioDifferenceAnalyzeViewModelDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                int scenario1Id = 0;
                int scenario2Id = 0;
                using (ScenarioBusiness scenarioBusiness = new ScenarioBusiness())
                {
                    ScenarioDTO selectedDTO = scenarioBusiness.GetScenarioByCode(dto.Scenario1.Code);
                    ScenarioDTO otherSelectedDTO = scenarioBusiness.GetScenarioByCode(dto.Scenario2.Code);
                    if (selectedDTO.InternalActive <= otherSelectedDTO.InternalActive)
                    {
                        scenario1Id = otherSelectedDTO.Id;
                        scenario2Id = selectedDTO.Id;
                    }
                    else
                    {
                        scenario1Id = selectedDTO.Id;
                        scenario2Id = otherSelectedDTO.Id;
                    }

                }
                
                return Redirect(Url.Action("List","../OrganizationManagement/ScenarioDifference",new {scenario1Id=scenario1Id , scenario2Id=scenario2Id }));
            }
            return View(dto);
        }

        public ActionResult List(int scenario1Id, int scenario2Id)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            using (ScenarioDifferenceAnalyzeBusiness scenarioDifferenceBusiness = new ScenarioDifferenceAnalyzeBusiness())
            {
                ScenarioDifferenceScenariosDTO scenarios = scenarioDifferenceBusiness.GetScenarioDifferenceScenarios(scenario1Id,scenario2Id);
                ViewBag.Scenario1Name = scenarios.Scenario1.Scenario.Name;
                ViewBag.Scenario2Name = scenarios.Scenario2.Scenario.Name;
                ViewBag.Scenarios = scenarios;
            }
            return View();
        }

        private List<ScenarioDifferenceOrgItemSummariesDTO> manualFilteringAndSortingOnOrgItemList(IList<IFilterDescriptor> descriptors, IList<SortDescriptor> sortDescriptors, List<ScenarioDifferenceOrgItemSummariesDTO> fullList)
        {
            List<ScenarioDifferenceOrgItemSummariesDTO> list = fullList;

            if (descriptors.Count > 0)
            {
                foreach (var filterDescriptor in descriptors.Cast<FilterDescriptorBase>())
                {
                    if (filterDescriptor is CompositeFilterDescriptor)
                    {
                        var f = (CompositeFilterDescriptor)filterDescriptor;
                        if (f.LogicalOperator == FilterCompositionLogicalOperator.Or)
                        {
                            List<ScenarioDifferenceOrgItemSummariesDTO> source = list;
                            List<ScenarioDifferenceOrgItemSummariesDTO> matched = f.FilterDescriptors.SelectMany(d => this.manualFilteringAndSortingOnOrgItemList(new List<IFilterDescriptor> { d }, null, source)).ToList();
                            list = source.Where(i => matched.Contains(i)).ToList();
                        }
                        else
                        {
                            list = this.manualFilteringAndSortingOnOrgItemList(f.FilterDescriptors, null, list);
                        }

                    }
                    else
                    {
                        
                        var f = (FilterDescriptor)filterDescriptor;
                        NCrType crt = (NCrType)(byte)f.Operator;
                        string val = (string)f.Value;
                        val = Utility.TextToDB(val.ToUpper());
                        switch (crt)
                        {
                            case NCrType.Disjunction:

                                break;
                            case NCrType.Conjunction:
                                break;
                            case NCrType.Contains:
                                list = list.Where(i => i.Name.ToUpper().Contains(val)).ToList();
                                break;
                            case NCrType.EndsWith:
                                list = list.Where(i => i.Name.ToUpper().EndsWith(val)).ToList();
                                break;
                            case NCrType.Equal:
                                list = list.Where(i => i.Name.ToUpper().Equals(val)).ToList();
                                break;
                            case NCrType.NotEqual:
                                list = list.Except(list.Where(i => i.Name.ToUpper().Equals(val))).ToList();
                                break;
                            case NCrType.IsNotNull:
                                list = list.Where(i => i.Name != null).ToList();
                                break;
                            case NCrType.IsNull:
                                list = list.Where(i => i.Name == null).ToList();
                                break;
                            case NCrType.StartsWith:
                                list = list.Where(i => i.Name.ToUpper().StartsWith(val)).ToList();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            if (sortDescriptors != null && sortDescriptors.Count > 0)
            {
                foreach (SortDescriptor sortDescriptor in sortDescriptors)
                {
                    if (sortDescriptor.Member == "TotalDifference")
                    {
                        if (sortDescriptor.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                        {
                            list =
                                list.OrderBy(i => i.TotalDifference).ToList();
                        }
                        else
                        {
                            list =
                                list.OrderByDescending(i => i.TotalDifference)
                                    .ToList();
                        }
                    }
                    else if (sortDescriptor.Member == "Name")
                    {
                        if (sortDescriptor.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                        {
                            list =
                                list.OrderBy(i => i.Name).ToList();
                        }
                        else
                        {
                            list =
                                list.OrderByDescending(i => i.Name)
                                    .ToList();
                        }
                    }
                }
            }
            return list;
        }

        private PageOf<ScenarioDifferenceOrgItemSummariesDTO> getPositionsPageOf(GridCommand command, List<ScenarioDifferenceOrgItemSummariesDTO> list)
        {
            List<ScenarioDifferenceOrgItemSummariesDTO> pageList = list.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            int count = pageList.Count;
            PageOf<ScenarioDifferenceOrgItemSummariesDTO> pageOf = new PageOf<ScenarioDifferenceOrgItemSummariesDTO>
            {
                Total = list.Count,
                PageNumber = command.Page,
                PageOfResults = pageList,
                PageSize = command.PageSize
            };
            return pageOf;
        }

    }
}
