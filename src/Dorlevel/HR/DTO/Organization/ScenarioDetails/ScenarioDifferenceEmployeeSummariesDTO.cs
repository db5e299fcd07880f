#region Using


#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// One row per employee, compared across the two scenario ids. Each scenario's positions arrive
    /// already rendered as a single string.
    /// </summary>
    public class ScenarioDifferenceEmployeeSummariesDTO : IHRDTO
    {
        public virtual int Scenario1Id
        {
            get;
            set;
        }

        public virtual int Scenario2Id
        {
            get;
            set;
        }
        
        public virtual int EmployeeId
        {
            get;
            set;
        }

        public virtual string EmployeeFullName
        {
            get;
            set;
        }

        public virtual string Scenario1Positions
        {
            get;
            set;
        }

        public virtual string Scenario2Positions
        {
            get;
            set;
        }
    }
}
