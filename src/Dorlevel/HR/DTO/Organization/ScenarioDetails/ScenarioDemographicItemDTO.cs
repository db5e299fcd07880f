#region Using

using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.Framework.DTO;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// One named group with its total and filled counts. Unlike ScenarioOrgItemSummaryDTO, it
    /// exposes no derived empty count.
    /// </summary>
    public class ScenarioDemographicItemDTO : IHRDTO
    {
        public string Name { get; set; }
        public int TotalCount { get; set; }
        public int FullCount { get; set; }
        public double TotalPercentage { get; set; }
    }
}
