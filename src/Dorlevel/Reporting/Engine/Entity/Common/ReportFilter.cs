using System.Collections.Generic;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// A filter is a list of groups. Each group carries its own Operator across its column filters.
    /// </summary>
    public class ReportFilter
    {
        public List<FilterGroup> Groups
        {
            get;
            set;
        }
    }
}
