#region Using


#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// One bar group per Name, holding each scenario's label and count side by side for the
    /// comparison chart.
    /// </summary>
    public class ScenarioDifferenceBarChartDTO : IHRDTO
    {
        public virtual string Name
        {
            get;
            set;
        }

        public virtual string Scenario1Name
        {
            get;
            set;
        }
        public virtual int Scenario1Count
        {
            get;
            set;
        }

        public virtual string Scenario2Name
        {
            get;
            set;
        }

        public virtual int Scenario2Count
        {
            get;
            set;
        }
    }
}
