#region Using


#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Pair of scenario summaries shown side by side. It is not marked IHRDTO.
    /// </summary>
    public class ScenarioDifferenceScenariosDTO
    {
        public ScenarioSummaryDTO Scenario1 { get; set; }

        public ScenarioSummaryDTO Scenario2 { get; set; }
    }
}
