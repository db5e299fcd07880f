using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    public class EmployeeRID : ReportInputData
    {
        /// <summary>
        /// This is spelled EmployeeID, unlike employeeId in the sibling report inputs; name-based
        /// binding must match it.
        /// </summary>
        public virtual int EmployeeID { get; set; }
    }
}
