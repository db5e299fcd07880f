/*
 * Equality comparers for scenario-difference summaries, suited to hashed collections or LINQ set
 * operations such as Distinct. Org items match on their code, which is taken from the first
 * scenario unless that code is null. Employees match on EmployeeId alone.
 */
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Organization
{
    public class ScenarioDifferencePositionComparer : IEqualityComparer<ScenarioDifferenceOrgItemSummariesDTO>
    {
        public bool Equals(ScenarioDifferenceOrgItemSummariesDTO pos1, ScenarioDifferenceOrgItemSummariesDTO pos2)
        {
            return CodeOf(pos1) == CodeOf(pos2);
        }

        public int GetHashCode(ScenarioDifferenceOrgItemSummariesDTO pos)
        {
            return CodeOf(pos).GetHashCode();
        }

        // the org item's code, from whichever scenario holds it
        private static string CodeOf(ScenarioDifferenceOrgItemSummariesDTO pos)
        {
            // The ?? fallback lets an item that has a code only in the second scenario still be
            // keyed. Two items whose first-scenario codes are both null are compared by their
            // second-scenario codes.
            return pos.Scenario1.Code ?? pos.Scenario2.Code;
        }
    }

    public class ScenarioDifferenceEmployeeComparer : IEqualityComparer<ScenarioDifferenceEmployeeSummariesDTO>
    {
        public bool Equals(ScenarioDifferenceEmployeeSummariesDTO emp1, ScenarioDifferenceEmployeeSummariesDTO emp2)
        {
            return emp1.EmployeeId == emp2.EmployeeId;
        }

        public int GetHashCode(ScenarioDifferenceEmployeeSummariesDTO emp)
        {
            return emp.EmployeeId.GetHashCode();
        }
    }
}
