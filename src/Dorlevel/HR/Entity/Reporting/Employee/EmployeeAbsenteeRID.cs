using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    /// <summary>
    /// Report input holding only the absentee record id, which is zero when unset.
    /// </summary>
    public class EmployeeAbsenteeRID : ReportInputData
    {
        public virtual int employeeAbsenteeId { get; set; }
    }
}
