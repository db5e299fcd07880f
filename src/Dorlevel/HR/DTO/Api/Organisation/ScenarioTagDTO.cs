using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// GroupState is a plain int, so no enum limits its values.
    /// </summary>
    public class ScenarioTagDTO : IHRDTO
    {
        public string Name { get; set; }

        public string Template { get; set; }

        public bool Group { get; set; }

        public string GroupName { get; set; }

        public int GroupState { get; set; }
    }
}
