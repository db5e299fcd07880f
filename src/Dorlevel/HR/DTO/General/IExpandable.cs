using System.Collections.Generic;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// ExpandLevel is an int, so an unset value reads as 0.
    /// </summary>
    public interface IExpandable
    {
        bool ExpandLevelFull { get; set; }
        int ExpandLevel { get; set; }

        IList<string> Expand { get; set; }
        IList<string> Fields { get; set; }
    }
}
