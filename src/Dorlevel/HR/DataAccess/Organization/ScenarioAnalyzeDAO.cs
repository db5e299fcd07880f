namespace Dorlevel.HR.DataAccess.Organization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Framework.Persister;
    using Framework.Resource;
    using HR.DTO.Organization.ScenarioDetails;
    using HR.Resource;
    using NHibernate.Transform;
    using HR.Entity.Enums.Organization;
    using HR.Entity.OrganizationChart;

    /// <summary>
    /// Scenario Analyze DAO
    /// </summary>
    public class ScenarioAnalyzeDAO
    {
        /// <summary>
        /// Gets the most reported employees.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <param name="state">The scenario state.</param>
        /// <returns>The Employees.</returns>
        public static IList<object[]> GetMostReportedEmployees(int scenarioId, ScenarioStateEnum state)
        {
            // The state chooses the table: Active reads OrganizationDetailDetailEntity, and every
            // other state reads OrganizationHistoryDetailEntity.
            using (var npersister = new NPersister())
            {
                if (state == ScenarioStateEnum.Active)
                {
                    // Each row is [OrgMasterManagerId, employee count], with the largest count
                    // first, so row 0 is the manager with the most reports. Rows whose manager id
                    // is 0 are never counted, and the order among equal counts is left to the
                    // database.
                    var query = @" select o.OrgMasterManagerId ,  count(o.EmployeeId)
                          from OrganizationDetailDetailEntity o
                          where o.ScenarioId = :scenarioId and o.OrgMasterManagerId != 0
                          group by o.OrgMasterManagerId
                          order by  count(o.EmployeeId) desc";
                    var nQuery =
                        npersister.CreateQuery(query)
                                  .SetInt32("scenarioId", scenarioId);

                    // List runs the query now, while the persister is still open.
                    return nQuery.List<object[]>();
                }
                else
                {
                    // This is the same query as the active branch but against the history table;
                    // both must keep the same column order for callers.
                    var query = @" select o.OrgMasterManagerId ,  count(o.EmployeeId)
                          from OrganizationHistoryDetailEntity o
                          where o.ScenarioId = :scenarioId and o.OrgMasterManagerId != 0
                          group by o.OrgMasterManagerId
                          order by  count(o.EmployeeId) desc";
                    var nQuery =
                        npersister.CreateQuery(query)
                                  .SetInt32("scenarioId", scenarioId);
                    return nQuery.List<object[]>();

                }


            }
        }

        /// <summary>
        /// Each row must be [code, name, total count, full count] in that order. TotalPercentage is
        /// each total count's share of the sum of all total counts, rounded to 2 places; for counts
        /// 30 and 10 the sum is 40, giving 75.00 and 25.00.
        /// </summary>
        static IEnumerable<ScenarioOrgItemSummaryDTO> GetHierarchiesFromQuery(NHibernate.IQuery query)
        {
            // The rows are read here, while the caller's persister is still open; the Select below
            // touches only these in-memory arrays.
            var result = query.List<object[]>();

            // Convert.ToInt32 turns a null count into 0. If every count is 0 the sum is 0, and the
            // double division yields NaN instead of throwing.
            var totalSum = result.Select(org => Convert.ToInt32(org[2])).Sum();

            // The Select is deferred, so names and percentages are built on each enumeration. A
            // null name becomes the translated Person label followed by "( ? )". A non-string code
            // or name throws InvalidCastException.
            return result
                .Select(props => new ScenarioOrgItemSummaryDTO
                {
                    Code = (string)props[0],
                    Name = (string)props[1] != null ? (string)props[1] : NLanguageResource.Translate(LangEmployee.Person) + "( ? )",
                    TotalCount = Convert.ToInt32(props[2]),
                    FullCount = Convert.ToInt32(props[3]),
                    TotalPercentage = Math.Round(Convert.ToDouble(Convert.ToInt32(props[2])) / totalSum * 100d, 2)
                });

        }

        /// <summary>
        /// Gets the Org History.
        /// </summary>
        /// <returns>The list.</returns>
        public static IList<OrganizationHistoryDetailEntity> GetOrgHistory(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // Rows whose manager id is 0 are left out, as in GetMostReportedEmployees. Rows
                // come out by Level ascending, and the order within one level is left to the
                // database.
                var query = npersister.QueryOver<OrganizationHistoryDetailEntity>()
                    .Where(o => o.ScenarioId == scenarioId && o.OrgMasterManagerId != 0)
                    .OrderBy(o => o.Level).Asc;

                // The query is materialized before the persister is disposed.
                var result = query.List();

                return result;
            }
        }

        /// <summary>
        /// Gets the Org Detail.
        /// </summary>
        /// <returns>The list.</returns>
        public static IList<OrganizationDetailDetailEntity> GetOrgDetail(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // This is the same filter and Level ordering as GetOrgHistory, applied to the
                // detail table.
                var query = npersister.QueryOver<OrganizationDetailDetailEntity>()
                    .Where(o => o.ScenarioId == scenarioId && o.OrgMasterManagerId != 0)
                    .OrderBy(o => o.Level).Asc;

                var result = query.List();

                return result;
            }
        }

        /// <summary>
        /// Gets the org history with hierarchial ordered.
        /// </summary>
        /// <returns>The list.</returns>
        public static IList<OrganizationHistoryDetail_OrderedEntity> GetOrgHistoryWithHierarchialOrdered(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // This reads the _Ordered history entity with the same manager-id filter and Level
                // ordering.
                var query = npersister.QueryOver<OrganizationHistoryDetail_OrderedEntity>()
                    .Where(o => o.ScenarioId == scenarioId && o.OrgMasterManagerId != 0)
                    .OrderBy(o => o.Level).Asc;

                var result = query.List();

                return result;
            }
        }

        /// <summary>
        /// Gets the org detail with hierarchial ordered.
        /// </summary>
        /// <returns>The list.</returns>
        public static IList<OrganizationDetailDetail_OrderedEntity> GetOrgDetailWithHierarchialOrdered(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // This reads the _Ordered detail entity with the same manager-id filter and Level
                // ordering.
                var query = npersister.QueryOver<OrganizationDetailDetail_OrderedEntity>()
                    .Where(o => o.ScenarioId == scenarioId && o.OrgMasterManagerId != 0)
                    .OrderBy(o => o.Level).Asc;

                var result = query.List();

                return result;
            }
        }


        /// <summary>
        /// Gets the Passive org main regions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgMainRegions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // Every Passive/Active named query passed to GetHierarchiesFromQuery must return
                // the four columns in the order that method reads them.
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgMainRegions")
                    .SetParameter("scenarioId", scenarioId);

                // Rows are fetched inside this block, so the returned sequence can still be
                // enumerated after the persister is disposed.
                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org sub regions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgSubRegions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgSubRegions")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org sections.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgSections(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgSections")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org departments.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgDepartments(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgDepartments")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org units.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgUnits(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgUnits")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org positions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgPositions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgPositions")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Passive org grades.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetPassiveOrgGrades(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetPassiveOrgGrades")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org main regions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgMainRegions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                // The active-scenario queries follow the same four-column contract as the passive
                // ones.
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgMainRegions")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }

        /// <summary>
        /// Gets the Active org sub regions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgSubRegions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgSubRegions")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org sections.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgSections(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgSections")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org departments.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgDepartments(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgDepartments")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org units.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgUnits(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgUnits")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org positions.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgPositions(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgPositions")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }


        /// <summary>
        /// Gets the Active org grades.
        /// </summary>
        /// <param name="scenarioId">The scenario id.</param>
        /// <returns>The list.</returns>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetActiveOrgGrades(int scenarioId)
        {
            using (var npersister = new NPersister())
            {
                var namedQuery = npersister.GetNamedQuery("GetActiveOrgGrades")
                    .SetParameter("scenarioId", scenarioId);

                return GetHierarchiesFromQuery(namedQuery);
            }
        }
    }
}
