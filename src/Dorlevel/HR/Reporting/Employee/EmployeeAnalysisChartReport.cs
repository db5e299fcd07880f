using System.Data;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.DataAccess.Employee;

namespace Dorlevel.HR.Reporting.Employee
{
    /// <summary>
    /// Layout comes from the stored RDLResources.EmployeeAnalysisChartReport definition, and
    /// PrepareRDL returns false.
    /// </summary>
    public class EmployeeAnalysisChartReport : CustomRDLReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }

        public EmployeeAnalysisChartReport(EmployeeAnalysisChartRID reportInput, int employeeId) : base(reportInput, employeeId)
        {
        }

        public override byte[] GetRDL()
        {
            return RDLResources.EmployeeAnalysisChartReport;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            // The cast throws if the input is not an EmployeeAnalysisChartRID. Its employeeId
            // selects the data.
            EmployeeAnalysisChartRID reportInput = (EmployeeAnalysisChartRID)GetReportInputData;

            return EmployeeAnalysisDAO.GetEmployeeTest(reportInput.employeeId);
        }
    }
}
