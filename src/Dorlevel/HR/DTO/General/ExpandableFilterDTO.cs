using System.Collections.Generic;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// A filter DTO that implements IExpandable
    /// </summary>
    public class ExpandableFilterDTO : IExpandable
    {
        public bool ExpandLevelFull { get; set; }
        public int ExpandLevel { get; set; }
        /// <summary>
        /// Both lists stay null until a caller assigns them.
        /// </summary>
        public IList<string> Expand { get; set; }
        public IList<string> Fields { get; set; }
    }
}
