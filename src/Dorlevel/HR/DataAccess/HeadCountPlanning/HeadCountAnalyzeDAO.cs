#region Using directives

using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using NHibernate;

#endregion

namespace Dorlevel.HR.DataAccess.HeadCountPlanning
{
    public class HeadCountAnalyzeDAO
    {

        /// <summary>
        /// Each row must hold code, name and count in columns 0, 1 and 2. Convert.ToInt32 accepts
        /// whatever numeric type the query returns for the count.
        /// </summary>
        private static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountHierarchiesFromQuery(IQuery query)
        {
            // List() runs the query here, so rows are loaded while the caller's persister is still
            // open. The Select below is deferred but works only on this in-memory list.
            var hierarchyList = query.List<object[]>();

            //topplam tüm hiyerarşilerdeki nihai toplam için
            int totalSum = hierarchyList.Select(org => Convert.ToInt32(org[2]))
                          .Sum();

            // Percentages are rounded to two decimals. Counts 30 and 10 give a total of 40, so 75
            // and 25. A count of 1 out of 3 gives 33.33. If every count is zero, the double
            // division is 0/0 and every percentage is NaN.
            return hierarchyList.Select(props => new ScenarioOrgItemSummaryDTO
            {
                Code = (string)props[0],
                Name = (string)props[1] ?? NLanguageResource.Translate(LangEmployee.scenario_noObject) + "( ? )",
                TotalCount = Convert.ToInt32(props[2]),
                TotalPercentage = Math.Round((Convert.ToDouble(Convert.ToInt32(props[2])) / totalSum) * 100, 2)
            });

        }

        /// <summary>
        /// Each level below uses the same pattern: a named query filtered by headCountPeriodId must
        /// return the three-column rows described above.
        /// </summary>
        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountMainRegions(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountMainRegions")
                                .SetParameter("headCountPeriodId", headCountPeriodId);
                
                return GetHeadCountHierarchiesFromQuery(query);

            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountSubRegions(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountSubRegions")
                                .SetParameter("headCountPeriodId", headCountPeriodId);
                return GetHeadCountHierarchiesFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountSections(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountSections")
                                .SetParameter("headCountPeriodId", headCountPeriodId);
                                
                return GetHeadCountHierarchiesFromQuery(query);

            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountDepartments(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountDepartments")
                               .SetParameter("headCountPeriodId", headCountPeriodId);

                return GetHeadCountHierarchiesFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountUnits(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountUnits")
                               .SetParameter("headCountPeriodId", headCountPeriodId);

                return GetHeadCountHierarchiesFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountPositions(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountPositions")
                                .SetParameter("headCountPeriodId", headCountPeriodId);

                return GetHeadCountHierarchiesFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountGrades(int headCountPeriodId)
        {
            using (NPersister p = new NPersister())
            {
                var query = p.GetNamedQuery("GetHeadCountGrades")
                                .SetParameter("headCountPeriodId", headCountPeriodId);

                return GetHeadCountHierarchiesFromQuery(query);
            }
        }

    }
}
