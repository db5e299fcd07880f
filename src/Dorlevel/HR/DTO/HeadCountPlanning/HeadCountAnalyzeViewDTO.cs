using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountAnalyzeViewDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_Scenario)]
        [NLookup("_ScenarioDTO_HR")]
        [NRequired]
        public virtual ScenarioDTO Scenario { get; set; }

        /// <summary>
        /// Held as a string, so it must be parsed before it can be used as a numeric period id.
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_SelectedHeadCountPeriodId)]
        public virtual string SelectedHeadCountPeriodId { get; set; }
    }
}
