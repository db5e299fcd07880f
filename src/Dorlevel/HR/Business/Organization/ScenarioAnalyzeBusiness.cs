/*
 * Builds analysis views of an organization scenario: headcount summaries, lists of hierarchy items
 * by type, paged item lists, single items and managers ranked by direct reports. Most methods
 * first decide between the live organization detail rows and the history rows. They use the
 * scenario's state for this, either read through the inherited GetScenarioById or passed in by the
 * caller. The chosen query then goes through ScenarioAnalyzeDAO or the inherited generic
 * Get/GetPageOf helpers. The scenario must exist before any of these are called, and no state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;

namespace Dorlevel.HR.Business.Organization
{
    public class ScenarioAnalyzeBusiness : ScenarioBusiness
    {
        /// <summary>
        /// Senaryonun aktif veya pasif olmasına göre bir DTO dönderir.
        /// </summary>
        public ScenarioSummaryDTO GetScenarioAnalyze(int scenarioId)
        {
            ScenarioDTO dtoScenario = GetScenarioById(scenarioId);

            ScenarioSummaryDTO resultDTO = new ScenarioSummaryDTO { Scenario = dtoScenario };

            // Both branches do the same computation and differ only in the entity type and the DAO
            // call.
            if (dtoScenario.Active == ScenarioStateEnum.Active)
            {
                IList<OrganizationDetailDetailEntity> resultDb = ScenarioAnalyzeDAO.GetOrgDetail(scenarioId);


                // With no rows, every count is set to zero explicitly, which also keeps Last()
                // below from running on an empty list.
                if (resultDb.Count == 0)
                {
                    resultDTO.EmptyNodeCount = 0;
                    resultDTO.FullNodeCount = 0;
                    resultDTO.MaxNodeLevel = 0;
                    resultDTO.TotalNodeCount = 0;
                }
                else
                {
                    resultDTO.TotalNodeCount = resultDb.Count();

                    // Takes the level of the last row, so this is the deepest level only when
                    // GetOrgDetail returns rows in level order.
                    resultDTO.MaxNodeLevel = resultDb.Last().Level;

                    // Despite its name, this holds the rows that do have an employee, so it gives
                    // the filled count.
                    var isEmptyNode = resultDb.Where(org => org.EmployeeId != null);

                    resultDTO.FullNodeCount = isEmptyNode.Count();

                    // Empty nodes are derived by subtraction rather than counted, so Full plus
                    // Empty always equals Total.
                    resultDTO.EmptyNodeCount = resultDTO.TotalNodeCount - resultDTO.FullNodeCount;
                }
            }
            else
            {
                IList<OrganizationHistoryDetailEntity> resultDb = ScenarioAnalyzeDAO.GetOrgHistory(scenarioId);


                if (resultDb.Count == 0)
                {
                    resultDTO.EmptyNodeCount = 0;
                    resultDTO.FullNodeCount = 0;
                    resultDTO.MaxNodeLevel = 0;
                    resultDTO.TotalNodeCount = 0;
                }
                else
                {
                    resultDTO.TotalNodeCount = resultDb.Count();

                    // Same rule as the active branch: MaxNodeLevel depends on the order in which
                    // GetOrgHistory returns rows.
                    resultDTO.MaxNodeLevel = resultDb.Last().Level;

                    var isEmptyNode = resultDb.Where(org => org.EmployeeId != null);

                    resultDTO.FullNodeCount = isEmptyNode.Count();

                    resultDTO.EmptyNodeCount = resultDTO.TotalNodeCount - resultDTO.FullNodeCount;
                }
            }

            return resultDTO;
        }

        /// <summary>
        /// Senaryonun aktif veya pasif olmasına göre hiyerarşi birimlerini dönderir.
        /// </summary>
        /// <param name="scenarioId">Senaryo Id</param>
        /// <param name="type">Hiyerarşi Tipi</param>
        public IEnumerable<ScenarioOrgItemSummaryDTO> GetOrganizationItems(int scenarioId, ObjectTypeEnum type)
        {
            ScenarioDTO dtoScenario = GetScenarioById(scenarioId);

            // Active is nullable, and .Value throws if the scenario has no state set.
            return GetHierarchieAnalyze(scenarioId, dtoScenario.Active.Value, type);
        }

        /// <summary>
        /// Senaryonun Active veya Pasif Durumuna göre analizini gerçekleştirir
        /// </summary>
        public IEnumerable<ScenarioOrgItemSummaryDTO> GetHierarchieAnalyze(int scenarioId, ScenarioStateEnum state, ObjectTypeEnum type)
        {
            switch (type)
            {
                case ObjectTypeEnum.MainRegion:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgMainRegions(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgMainRegions(scenarioId);
                    }

                case ObjectTypeEnum.SubRegion:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgSubRegions(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgSubRegions(scenarioId);
                    }

                case ObjectTypeEnum.Section:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgSections(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgSections(scenarioId);
                    }

                case ObjectTypeEnum.Department:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgDepartments(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgDepartments(scenarioId);
                    }

                case ObjectTypeEnum.Unit:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgUnits(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgUnits(scenarioId);
                    }

                case ObjectTypeEnum.Position:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgPositions(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgPositions(scenarioId);
                    }

                case ObjectTypeEnum.Grade:
                    if (state != ScenarioStateEnum.Passive)
                    {
                        return ScenarioAnalyzeDAO.GetPassiveOrgGrades(scenarioId);
                    }
                    else
                    {
                        return ScenarioAnalyzeDAO.GetActiveOrgGrades(scenarioId);
                    }

                // Any type without a case here, for example one added to the enum later, yields an
                // empty list instead of an error.
                default:
                    return new List<ScenarioOrgItemSummaryDTO>();
            }
        }

        /// <summary>
        /// Paging işlemi yapılan Veri dönderir.
        /// </summary>
        public PageOf<ScenarioOrgItemSummaryDTO> GetPageOfHierarchie(ScenarioFilterDTO filter)
        {
            var query = GetHierarchieAnalyze(filter.ScenarioId, filter.State, filter.HierarchieType);

            // Page is 1-based: Page 1 skips nothing, and Page 3 with PageSize 10 skips 20 rows.
            var tree = query
                        .Skip((filter.Page - 1) * filter.PageSize)
                        .Take(filter.PageSize)
                        .ToList();

            var length = tree.Count;

            // A short page means the end was reached, so Total is exact: Page 3, size 10 and 4
            // rows gives 24. A full page reports one more than the rows seen so far (Page 3 full
            // gives 31), which tells the caller another page may exist.
            PageOf<ScenarioOrgItemSummaryDTO> resultDTO =
                new PageOf<ScenarioOrgItemSummaryDTO>
                {
                    Total = length < filter.PageSize ? (filter.Page - 1) * filter.PageSize + length : filter.Page * filter.PageSize + 1,
                    PageNumber = filter.Page,
                    PageOfResults = tree,
                    PageSize = filter.PageSize
                };

            return resultDTO;
        }

        /// <summary>
        /// A state of 1 reads the paged detail rows. Any other integer reads the history rows.
        /// </summary>
        public PageOf<ScenarioItemDTO> GetScenarioItems(FilterDTO filterDto, int state)
        {
            if (state == 1)
            {
                return this.GetPageOf<OrganizationDetailDetailEntity, ScenarioItemDTO>(filterDto);
            }

            return this.GetPageOf<OrganizationHistoryDetailEntity, ScenarioItemDTO>(filterDto);
        }

        /// <summary>
        /// Fetches one item by its Id inside the given scenario using the generic Get helper, with
        /// the filter limited to one row on page 1.
        /// </summary>
        public ScenarioItemDTO GetScenarioItem(int orgId, int scenarioId, ScenarioStateEnum state)
        {
            var filterDTO = new FilterDTO()
            {
                Criteria = new NCriteria("ScenarioId", NCrType.Equal, scenarioId, false) & new NCriteria("Id", NCrType.Equal, orgId, false),
                OrderList = new List<NOrder>(),
                PageNo = 1,
                PageSize = 1
            };

            if (state == ScenarioStateEnum.Active)
            {
                // First() throws when no row matches the two criteria.
                return this.Get<OrganizationDetailDetailEntity, ScenarioItemDTO>(filterDTO).First();
            }
            return this.Get<OrganizationHistoryDetailEntity, ScenarioItemDTO>(filterDTO).First();
        }


        /// <summary>
        /// Eklenen en çok rapor alt çalışana sahip çalışanları döner.
        /// </summary>
        public List<ScenarioMostReportedEmployeeDTO> GetMostReportedEmployees(int scenarioId, ScenarioStateEnum state)
        {
            // Each row is read positionally: index 0 is the manager's OrgMasterId and index 1 is
            // the number of reports.
            IList<object[]> result = ScenarioAnalyzeDAO.GetMostReportedEmployees(scenarioId, state);

            List<ScenarioMostReportedEmployeeDTO> resultDTO = new List<ScenarioMostReportedEmployeeDTO>();

            ScenarioMostReportedEmployeeDTO employeeDto;

            foreach (object[] item in result)
            {
                var managerOrgMasterId = Convert.ToInt32(item[0]);
                employeeDto = new ScenarioMostReportedEmployeeDTO();

                employeeDto.EmployeeCount = Convert.ToInt32(item[1]);

                // Each row triggers its own database lookup, so the cost grows with the number of
                // rows returned.
                if (state == ScenarioStateEnum.Active)
                {
                    // The lookup filters on OrgMasterId alone, and only the first matching row is
                    // used for every field below.
                    var resultDb = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<OrganizationDetailDetailEntity>( i => i.OrgMasterId == managerOrgMasterId);

                    if (resultDb != null && resultDb.Count != 0)
                    {
                        int? employeeId = resultDb.First().EmployeeId;

                        // Rows whose matching record has no employee are left out of the result,
                        // even though a count was already read for them. The output can therefore
                        // be shorter than the DAO result.
                        if (employeeId != null)
                        {
                            employeeDto.EmployeeId = resultDb.First().EmployeeId;
                            employeeDto.EmployeeName = resultDb.First().EmployeeName;
                            employeeDto.EmployeeSurname = resultDb.First().EmployeeSurname;
                            employeeDto.GradeNumberValue = resultDb.First().GradeNumberValue;
                            employeeDto.Level = resultDb.First().Level;
                            employeeDto.PositionCode = resultDb.First().PositionCode;
                            employeeDto.PositionName = resultDb.First().PositionName;
                            employeeDto.OrgMasterManagerId = resultDb.First().OrgMasterManagerId;

                            resultDTO.Add(employeeDto);
                        }
                    }
                }
                else
                {
                    // Same lookup and filtering as the active branch, run against the history
                    // entity.
                    var resultDb = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<OrganizationHistoryDetailEntity>(i => i.OrgMasterId == managerOrgMasterId );

                    if (resultDb != null && resultDb.Count != 0)
                    {
                        if (resultDb.First().EmployeeId != null)
                        {
                            employeeDto.EmployeeId = resultDb.First().EmployeeId;
                            employeeDto.EmployeeName = resultDb.First().EmployeeName;
                            employeeDto.EmployeeSurname = resultDb.First().EmployeeSurname;
                            employeeDto.GradeNumberValue = resultDb.First().GradeNumberValue;
                            employeeDto.Level = resultDb.First().Level;
                            employeeDto.PositionCode = resultDb.First().PositionCode;
                            employeeDto.PositionName = resultDb.First().PositionName;
                            employeeDto.OrgMasterManagerId = resultDb.First().OrgMasterManagerId;

                            resultDTO.Add(employeeDto);
                        }
                    }
                }
            }

            // The order of the list follows the order of the DAO's rows, minus any that were
            // skipped.
            return resultDTO;
        }
    }
}
