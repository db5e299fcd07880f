using System.Linq.Expressions;
using Dorlevel.HR.Entity.Atoms;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Pie Chart Percantage Entity Class
    /// </summary>
    public class PieChartPercantageEntity
    {
        /// <summary>
        /// Share of the pie for this Source.
        /// </summary>
        public double Percentage { get; set; }
        /// <summary>
        /// Label that the Percentage belongs to.
        /// </summary>
        public string Source { get; set; }
    }
}
