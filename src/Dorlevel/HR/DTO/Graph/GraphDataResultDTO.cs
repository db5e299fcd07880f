using System;

namespace Dorlevel.HR.DTO.Graph
{
    public class GraphDataResultDTO
    {
        /// <summary>
        /// Holds the whole built template as a single string.
        /// </summary>
        public String Template { get; set; }
    }
}
