/*
 * Compares two organization scenarios side by side. Each comparison loads the scenarios through
 * inherited lookups, and several methods pick an active-org or passive-org data access query
 * depending on whether the scenario's state is Active. Results are paired across the two scenarios
 * by organization item Code or by EmployeeId. The bar chart methods keep only items present in
 * both scenarios. The list tab methods produce the items only in scenario 1, only in scenario 2,
 * in both, or in either.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Enums.Organization;



namespace Dorlevel.HR.Business.Organization
{
    public class ScenarioDifferenceAnalyzeBusiness : ScenarioAnalyzeBusiness
    {
        /// <summary>
        /// Each id is analyzed on its own through the inherited GetScenarioAnalyze, and the two
        /// results are returned together without any pairing or comparison.
        /// </summary>
        public ScenarioDifferenceScenariosDTO GetScenarioDifferenceScenarios(int scenario1Id, int scenario2Id)
        {
            var result = new ScenarioDifferenceScenariosDTO()
            {
                Scenario1 = GetScenarioAnalyze(scenario1Id),
                Scenario2 = GetScenarioAnalyze(scenario2Id)
            };

            return result;
        }

        #region Bar Charts

        /// <summary>
        /// Reads Active.Value, so each scenario must have a state set, or Nullable throws
        /// InvalidOperationException. This is an inner join on Code, so items present in only one
        /// scenario are dropped. For example, with scenario 1 {A:5, B:9, C:2} and scenario 2 {A:3,
        /// B:7, D:4}, the result is B(9,7) then A(5,3), sorted by scenario 1 count descending, and
        /// C and D are omitted.
        /// </summary>
        private List<ScenarioDifferenceBarChartDTO> GetBarChartAnayze(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            var _scenario1 = GetScenarioById(scenario1Id);
            var orgItemSummaryList1 = GetHierarchieAnalyze(scenario1Id, _scenario1.Active.Value, type);

            var _scenario2 = GetScenarioById(scenario2Id);
            var orgItemSummaryList2 = GetHierarchieAnalyze(scenario2Id, _scenario2.Active.Value, type);

            // The row Name comes from the scenario 1 item. Scenario names are read through the
            // NLookupDTO cast, so the Name declared on that type is used. If a Code repeats in
            // either list, every pairing of those items becomes a separate bar.
            var result = orgItemSummaryList1.Join(orgItemSummaryList2, scenario1 => scenario1.Code, scenario2 => scenario2.Code, (scenario1, scenario2) => new ScenarioDifferenceBarChartDTO
                {
                    Name = scenario1.Name,
                    Scenario1Name = ((NLookupDTO)_scenario1).Name,
                    Scenario1Count = scenario1.TotalCount,

                    Scenario2Name = ((NLookupDTO)_scenario2).Name,
                    Scenario2Count = scenario2.TotalCount
                })
                .OrderByDescending(o => o.Scenario1Count).ToList();

            return result;
        }

        /// <summary>
        /// The state is read once, and any state other than Active routes to the passive query. For
        /// a type outside the six handled cases, control falls through to the empty list below.
        /// </summary>
        public IEnumerable<ScenarioDemographicItemDTO> GetDemographicProfileAnalyze(int scenarioId, DemographicItemTypeEnum type)
        {
            var stateScenario = GetScenarioById(scenarioId).Active.Value;

            switch (type)
            {
                case DemographicItemTypeEnum.Gender:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgGenderDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgGenderDistribution(scenarioId);

                case DemographicItemTypeEnum.GraduatedEducationLevel:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgGraduatedEducationLevelDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgGraduatedEducationLevelDistribution(scenarioId);

                case DemographicItemTypeEnum.CivilState:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgCivilStateDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgCivilStateDistribution(scenarioId);

                case DemographicItemTypeEnum.BloodGroup:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgBloodGroupDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgBloodGroupDistribution(scenarioId);

                case DemographicItemTypeEnum.Smoke:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgSmokeDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgSmokeDistribution(scenarioId);

                case DemographicItemTypeEnum.Age:
                    return stateScenario == ScenarioStateEnum.Active
                        ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgAgeDistribution(scenarioId)
                        : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgAgeDistribution(scenarioId);
            }

            // Reached only for a demographic type none of the cases handle, so callers get an
            // empty sequence rather than null.
            return new List<ScenarioDemographicItemDTO>();
        }

        /// <summary>
        /// Each of these public methods is a thin wrapper that fixes the ObjectTypeEnum level
        /// passed to the shared bar chart join.
        /// </summary>
        public List<ScenarioDifferenceBarChartDTO> GetMainRegions(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.MainRegion);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetSubRegions(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.SubRegion);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetSections(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.Section);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetDepartments(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.Department);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetUnits(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.Unit);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetPositions(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.Position);
            return result;
        }

        public List<ScenarioDifferenceBarChartDTO> GetGrades(int scenario1Id, int scenario2Id)
        {
            var result = GetBarChartAnayze(scenario1Id, scenario2Id, ObjectTypeEnum.Grade);
            return result;
        }
        #endregion

        #region List Tabs

        /// <summary>
        /// Items in scenario 1 whose Code has no match in scenario 2. Scenario2 is set to an empty
        /// DTO instead of null, so both sides are always populated. If one scenario 1 code matches
        /// anything in scenario 2, all items with that code are excluded.
        /// </summary>
        public List<ScenarioDifferenceOrgItemSummariesDTO> GetOrgItemList_ExceptScenario2(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            var orgItemSummaryList1 = GetOrganizationItems(scenario1Id, type);
            var orgItemSummaryList2 = GetOrganizationItems(scenario2Id, type);

            // This is a left outer join: DefaultIfEmpty yields a single null for an unmatched
            // scenario 1 item, and the Where keeps only those nulls, which leaves just the
            // unmatched items.
            var result = orgItemSummaryList1.GroupJoin(orgItemSummaryList2, scenario_1 => scenario_1.Code, scenario_2 => scenario_2.Code, (scenario_1, temp) => new
            {
                scenario_1,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, scenario_2) => new
            {
                a,
                scenario_2
            }).Where(a => a.scenario_2 == null).Select(a => new ScenarioDifferenceOrgItemSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                Name = a.a.scenario_1.Name,

                Scenario1 = a.a.scenario_1,

                Scenario2 = new ScenarioOrgItemSummaryDTO()
            }).ToList();

            return result;
        }

        /// <summary>
        /// This mirrors the previous method with the sides swapped. It returns items in scenario 2
        /// whose Code is absent from scenario 1, with an empty DTO for Scenario1. Name comes from
        /// the scenario 2 item.
        /// </summary>
        public List<ScenarioDifferenceOrgItemSummariesDTO> GetOrgItemList_ExceptScenario1(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            var orgItemSummaryList1 = GetOrganizationItems(scenario1Id, type);
            var orgItemSummaryList2 = GetOrganizationItems(scenario2Id, type);

            var result = orgItemSummaryList2.GroupJoin(orgItemSummaryList1, scenario_2 => scenario_2.Code, scenario_1 => scenario_1.Code, (scenario_2, temp) => new
            {
                scenario_2,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, scenario_1) => new
            {
                a,
                scenario_1
            }).Where(a => a.scenario_1 == null).Select(a => new ScenarioDifferenceOrgItemSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                Name = a.a.scenario_2.Name,

                Scenario1 = new ScenarioOrgItemSummaryDTO(),

                Scenario2 = a.a.scenario_2
            }).ToList();

            return result;
        }

        /// <summary>
        /// Items present in both scenarios, paired by Code, with the name taken from scenario 1.
        /// Repeated codes multiply. Two scenario 1 items with code X and one scenario 2 item with
        /// code X give two rows.
        /// </summary>
        public List<ScenarioDifferenceOrgItemSummariesDTO> GetOrgItemList_Intersect(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            var orgItemSummaryList1 = GetOrganizationItems(scenario1Id, type);
            var orgItemSummaryList2 = GetOrganizationItems(scenario2Id, type);

            var result = orgItemSummaryList1.Join(orgItemSummaryList2, scenario_1 => scenario_1.Code, scenario_2 => scenario_2.Code, (scenario_1, scenario_2) => new ScenarioDifferenceOrgItemSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                Name = scenario_1.Name,

                Scenario1 = scenario_1,
                Scenario2 = scenario_2
            }).ToList();


            return result;
        }

        /// <summary>
        /// Builds a full outer join from two left joins, one from each side. Codes A (in both), B
        /// (only in 1) and C (only in 2) give query1 rows A and B, and query2 rows A and C. The
        /// union then yields A, B and C, if the comparer treats the two A rows as equal.
        /// </summary>
        public List<ScenarioDifferenceOrgItemSummariesDTO> GetOrgItemList_Union(int scenario1Id, int scenario2Id, ObjectTypeEnum type)
        {
            var orgItemSummaryList1 = GetOrganizationItems(scenario1Id, type);
            var orgItemSummaryList2 = GetOrganizationItems(scenario2Id, type);

            var query1 = orgItemSummaryList1.GroupJoin(orgItemSummaryList2, scenario_1 => scenario_1.Code, scenario_2 => scenario_2.Code, (scenario_1, temp) => new
            {
                scenario_1,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, scenario_2) => new ScenarioDifferenceOrgItemSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                Name = a.scenario_1.Name,

                Scenario1 = a.scenario_1,
                Scenario2 = scenario_2 != null ? scenario_2 : new ScenarioOrgItemSummaryDTO()
            });


            // Matched rows here take Name from the scenario 2 item, so for a matched pair the two
            // queries can carry different names.
            var query2 = orgItemSummaryList2.GroupJoin(orgItemSummaryList1, scenario_2 => scenario_2.Code, scenario_1 => scenario_1.Code, (scenario_2, temp) => new
            {
                scenario_2,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, scenario_1) => new ScenarioDifferenceOrgItemSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                Name = a.scenario_2.Name,

                Scenario1 = scenario_1 != null ? scenario_1 : new ScenarioOrgItemSummaryDTO(),
                Scenario2 = a.scenario_2
            });

            // LINQ Union removes every element the comparer considers equal to an earlier one,
            // within each query as well as across them. It keeps the first occurrence, so a
            // matched pair keeps its query1 version.
            var result = query1.Union(query2, new ScenarioDifferencePositionComparer()).ToList();

            return result;
        }

        /// <summary>
        /// Every employee in either scenario appears once, with each scenario's positions as a
        /// comma-separated string, or empty if the employee is absent there. For example, if
        /// employee 7 holds P1 and P2 in scenario 1 and P3 in scenario 2, the row has "P1, P2" and
        /// "P3".
        /// </summary>
        public List<ScenarioDifferenceEmployeeSummariesDTO> GetEmployeesList_Union(int scenario1Id, int scenario2Id)
        {
            var scenario1 = GetScenarioById(scenario1Id);

            IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> query1 =
                scenario1.Active.Value == ScenarioStateEnum.Active
                    ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgEmployeeOrgItemDetails_AllEmployees(scenario1Id)
                    : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgEmployeeOrgItemDetails_AllEmployees(scenario1Id);

            // Grouping by EmployeeId turns an employee's several position rows into one group.
            // Lookup keys are distinct, so the group joins below match at most one group per
            // employee on each side.
            var lookup_1 = query1.ToLookup(p => p.EmployeeId, p => p);

            var scenario2 = GetScenarioById(scenario2Id);

            IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> query2 =
                scenario2.Active.Value == ScenarioStateEnum.Active
                    ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgEmployeeOrgItemDetails_AllEmployees(scenario2Id)
                    : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgEmployeeOrgItemDetails_AllEmployees(scenario2Id);

            var lookup_2 = query2.ToLookup(p => p.EmployeeId, p => p);

            // Left join of scenario 1 groups onto scenario 2 groups. Lookup groups are never
            // empty, so FirstOrDefault returns a row, and the full name comes from the first row
            // in the scenario 1 group.
            var queryFirst = lookup_1.GroupJoin(lookup_2, employee_1 => employee_1.Key, employee_2 => employee_2.Key, (employee_1, temp) => new
            {
                employee_1,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, employee_2) => new ScenarioDifferenceEmployeeSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                EmployeeId = a.employee_1.Key,
                EmployeeFullName = a.employee_1.FirstOrDefault().FullName,
                Scenario1Positions = String.Join(", ", a.employee_1.Select(p => p.PositionName)),
                Scenario2Positions = employee_2 != null ? String.Join(", ", employee_2.Select(p => p.PositionName)) : String.Empty
            });


            // The reverse left join. Employees only in scenario 2 get an empty Scenario1Positions,
            // and the full name comes from their scenario 2 rows.
            var querySecond = lookup_2.GroupJoin(lookup_1, employee_2 => employee_2.Key, employee_1 => employee_1.Key, (employee_2, temp) => new
            {
                employee_2,
                temp
            }).SelectMany(a => a.temp.DefaultIfEmpty(), (a, employee_1) => new ScenarioDifferenceEmployeeSummariesDTO
            {
                Scenario1Id = scenario1Id,
                Scenario2Id = scenario2Id,
                EmployeeId = a.employee_2.Key,
                EmployeeFullName = a.employee_2.FirstOrDefault().FullName,
                Scenario1Positions = employee_1 != null ? String.Join(", ", employee_1.Select(p => p.PositionName)) : String.Empty,
                Scenario2Positions = String.Join(", ", a.employee_2.Select(p => p.PositionName))
            });

            // Employees present in both scenarios come out of both queries. Union keeps the
            // queryFirst row for any pair the employee comparer treats as equal, which makes this
            // a full outer join by employee.
            var result = queryFirst.Union(querySecond, new ScenarioDifferenceEmployeeComparer()).ToList();

            return result;
        }

        /// <summary>
        /// Returns every org item detail row for one employee in one scenario. The active or
        /// passive query is chosen by the scenario's state, as elsewhere, and Active must hold a
        /// value.
        /// </summary>
        public List<ScenarioEmployeeOrgItemDetailsDTO> GetEmployeeOrgItemDetails(int employeeId, int scenarioId)
        {
            var scenario = GetScenarioById(scenarioId);

            IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> query =
                scenario.Active.Value == ScenarioStateEnum.Active
                    ? ScenarioDifferenceAnalyzeDAO.GetActiveOrgEmployeeOrgItemDetails(employeeId, scenarioId)
                    : ScenarioDifferenceAnalyzeDAO.GetPassiveOrgEmployeeOrgItemDetails(employeeId, scenarioId);

            var result = query.ToList();

            return result;
        }
        #endregion
    }
}
