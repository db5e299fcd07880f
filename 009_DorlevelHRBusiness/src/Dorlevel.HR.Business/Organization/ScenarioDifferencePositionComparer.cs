using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Organization
{
    public class ScenarioDifferencePositionComparer : IEqualityComparer<ScenarioDifferenceOrgItemSummariesDTO>
    {
        public bool Equals(ScenarioDifferenceOrgItemSummariesDTO pos1, ScenarioDifferenceOrgItemSummariesDTO pos2)
        {
            return (pos1.Scenario1.Code ?? pos1.Scenario2.Code) == (pos2.Scenario1.Code ?? pos2.Scenario2.Code);
        }

        public int GetHashCode(ScenarioDifferenceOrgItemSummariesDTO pos)
        {
            return (pos.Scenario1.Code ?? pos.Scenario2.Code).GetHashCode();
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
