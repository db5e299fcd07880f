using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    public class ScenarioRootDTO : IHRDTO
    {
        /// <summary>
        /// Both flags are set apart from ScenarioList, and nothing here derives them from its
        /// count.
        /// </summary>
        public bool IsMultipleResult { get; set; }
        public bool IsEmptyResult { get; set; }
        public int UniqueId { get; set; }
        public List<ScenarioDTO> ScenarioList { get; set; }
        public List<ScenarioTagDTO> ScenarioTagList { get; set; }
    }
}
