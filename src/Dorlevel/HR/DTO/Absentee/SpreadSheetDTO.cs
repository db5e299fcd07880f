using System;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.DTO.Absentee
{
    public class SpreadSheetDTO : IHRDTO
    {
        public String FileName { get; set; }
        /// <summary>
        /// Rectangular grid: every row has the same number of columns.
        /// </summary>
        public String[,] Contents { get; set; }
    }
}
