#region Using

using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Input for comparing two scenarios. Both come from the same lookup and both are required, but
    /// nothing here stops choosing one scenario twice.
    /// </summary>
    public class ScenarioDifferenceAnalyzeViewModelDTO : IHRDTO
    {
        [NLookup("_ScenarioDTO_HR")]
        [NRequired]
        [HRDisplayName(LangEmployee.Organization_Scenario1)]
        public virtual ScenarioDTO Scenario1
        {
            get;
            set;
        }

        [NLookup("_ScenarioDTO_HR")]
        [NRequired]
        [HRDisplayName(LangEmployee.Organization_Scenario2)]
        public virtual ScenarioDTO Scenario2
        {
            get;
            set;
        }
    }
}
