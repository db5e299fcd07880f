using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Each value carries a job class name, and ToString returns that name rather than the field
    /// name.
    /// </summary>
    public class TaskJobType
    {
        public static readonly TaskJobType None = new TaskJobType(-1, "None");
        public static readonly TaskJobType ExcelDataRefresh = new TaskJobType(0, "NavSmartWeb.Core.Scheduler.Jobs.ExcelReportDataRefreshJob");
        public static readonly TaskJobType TigerDataRefresh = new TaskJobType(1, "NavSmartWeb.Core.Scheduler.Jobs.TigerReportDataRefreshJob");
        public static readonly TaskJobType DorlevelDataRefresh = new TaskJobType(2, "NavSmartWeb.Core.Scheduler.Jobs.DorlevelReportDataRefreshJob");

        private readonly int _value;
        private readonly string _className;

        public static implicit operator int(TaskJobType type) => type._value;
        /// <summary>
        /// Unknown codes fall back to None. A new job type must also be yielded from Types or this
        /// cast never returns it.
        /// </summary>
        public static explicit operator TaskJobType(int value) => Types.FirstOrDefault(p => p._value == value) ?? None;
        public static IEnumerable<TaskJobType> Types
        {
            get
            {
                yield return None;
                yield return ExcelDataRefresh;
                yield return TigerDataRefresh;
                yield return DorlevelDataRefresh;
            }
        }

        private TaskJobType(int value, string className)
        {
            _value = value;
            _className = className;
        }

        public override string ToString()
        {
            return _className;
        }
    }
}
