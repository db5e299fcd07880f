using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// A user's saved layout of an NGrid (columns, grouping, sorting, filtering), stored as JSON in the Dorlevel registry
    /// by NController.SaveGridLayout and read back by TelerikExtensions.ReadNGridLayout; OrderBy/GroupBy/FilterBy are in
    /// the grid's own command format (GridCommand.Parse).
    /// </summary>
    [Serializable]
    public class NGridLayout
    {
        public NGridLayout()
        {
            ColumnInfo = new List<NGridColumnInfo>();
        }

        public List<NGridColumnInfo> ColumnInfo { get; set; }

        public string OrderBy { get; set; }

        public string GroupBy { get; set; }

        public string FilterBy { get; set; }
    }
}
