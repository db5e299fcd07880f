#region Using

using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Per-scenario node counts, each set independently. Nothing here guarantees that
    /// EmptyNodeCount plus FullNodeCount equals TotalNodeCount.
    /// </summary>
    public class ScenarioSummaryDTO
    {
        public ScenarioDTO Scenario { get; set; }

        [HRDisplayName(LangEmployee.Scenario_Summary_TotalNodes)]
        public int TotalNodeCount { get; set; }

        [HRDisplayName(LangEmployee.Scenario_Summary_EmptyNodes)]
        public int EmptyNodeCount { get; set; }
        
        [HRDisplayName(LangEmployee.Scenario_Summary_FullNodes)]
        public int FullNodeCount { get; set; }

        [HRDisplayName(LangEmployee.Scenario_Summary_MaxNodeLevel)]
        public int MaxNodeLevel { get; set; }
    }
}
