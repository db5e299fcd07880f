using System.Data;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Reporting.Employee
{
    /// <summary>
    /// Layout comes from the stored RDLResources.AbsenteeRequest definition, and PrepareRDL returns
    /// false.
    /// </summary>
    public class EmployeeAbsenteeReport : CustomRDLReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The second argument goes to the base as the report id.
        /// </summary>
        public EmployeeAbsenteeReport(EmployeeAbsenteeRID reportInput, int employeeAbsenteeId) : base(reportInput, employeeAbsenteeId)
        {
        }

        public override byte[] GetRDL()
        {
            return RDLResources.AbsenteeRequest;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            // The cast throws if the input is not an EmployeeAbsenteeRID.
            EmployeeAbsenteeRID reportInput = (EmployeeAbsenteeRID)GetReportInputData;

            return EmployeeAbsenteeDAO.GetEmployeeAbsentee(reportInput.employeeAbsenteeId);
        }
    }
}
