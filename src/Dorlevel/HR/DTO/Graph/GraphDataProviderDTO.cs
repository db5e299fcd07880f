using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Graph;
using Dorlevel.HR.Entity.Reference;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Graph
{
    public class GraphDataProviderDTO<T> where T : GraphNodeDTO
    {
        /// <summary>
        /// Nodes are grouped under string keys. The dictionary is null until it is assigned.
        /// </summary>
        public Dictionary<String, List<T>> GraphNodes { get; set; }
        public GraphTypeEnum GraphType { get; set; }
        public YesNoEnum IsHtmlNodeContent { get; set; }
    }
}
