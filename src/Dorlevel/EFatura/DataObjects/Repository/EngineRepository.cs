using System.Data.Common;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(false)]
    public class ColumnDefinition
    {
        public string ColumnName { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Length is unconstrained here; zero or negative values are accepted.
        /// </summary>
        public int Length { get; set; }
    }

}
