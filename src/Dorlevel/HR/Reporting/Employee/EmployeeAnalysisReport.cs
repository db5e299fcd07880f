using System.Data;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.DataAccess.Employee;


namespace Dorlevel.HR.Reporting.Employee
{
    /// <summary>
    /// Layout comes from the stored RDLResources.EmployeeAnalysis definition, and PrepareRDL
    /// returns false.
    /// </summary>
    public class EmployeeAnalysisReport : CustomRDLReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }
        public EmployeeAnalysisReport(EmployeeAnalysisRID reportInput, int employeeId) : base(reportInput, employeeId)
        {
        }

        public override byte[] GetRDL()
        {
            return RDLResources.EmployeeAnalysis;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            // The cast throws if the input is not an EmployeeAnalysisRID. Its employeeId selects
            // the data.
            EmployeeAnalysisRID reportInput = (EmployeeAnalysisRID)GetReportInputData;

            return EmployeeAnalysisDAO.GetEmployeeAnalysis(reportInput.employeeId);
        }
    }
}
