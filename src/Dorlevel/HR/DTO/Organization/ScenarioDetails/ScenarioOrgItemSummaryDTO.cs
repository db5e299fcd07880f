#region Using
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    public class ScenarioOrgItemSummaryDTO : IHRDTO
    {
        [HRDisplayName(LangHRCommon.Org_Item_Code)]
        public string Code { get; set; }

        [HRDisplayName(LangHRCommon.Org_Item_Name)]
        public string Name { get; set; }

        [HRDisplayName(LangEmployee.Scenario_Total_Item_Count)]
        public int TotalCount { get; set; }

        [HRDisplayName(LangEmployee.Scenario_Full_Item_Count)]
        public int FullCount { get; set; }

        /// <summary>
        /// Derived, not stored: TotalCount 10 and FullCount 7 give 3. It goes negative if FullCount
        /// exceeds TotalCount, since nothing clamps it.
        /// </summary>
        public int EmptyCount
        {
            get
            {
                return TotalCount - FullCount;
            }
        }

        [HRDisplayName(LangEmployee.Scenario_Total_Item_Percentage)]
        public double TotalPercentage { get; set; }
    }
}
