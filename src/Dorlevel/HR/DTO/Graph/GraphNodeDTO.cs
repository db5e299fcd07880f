using Dorlevel.HR.DTO.Enums.Graph;
using System;

namespace Dorlevel.HR.DTO.Graph
{
    public class GraphNodeDTO : IHRDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// OrderNo is kept separate from Id, so the order does not depend on the identifier.
        /// </summary>
        public int OrderNo { get; set; }
        public String NodeContent { get; set; }
        public GraphNodeStatusEnum NodeStatus { get; set; }
    }
}
