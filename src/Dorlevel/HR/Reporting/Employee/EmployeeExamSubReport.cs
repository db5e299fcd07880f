using System.Data;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.DataAccess.Employee;

namespace Dorlevel.HR.Reporting.Employee
{
    /// <summary>
    /// CV sub-report for exams, with a fixed stored RDL. It is registered by EmployeeCvReport under
    /// "ExamsSubReport".
    /// </summary>
    public class EmployeeExamSubReport : CustomRDLReport, ISubReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }

        public EmployeeExamSubReport(ReportInputData reportInput, int id) : base(reportInput, id)
        {
        }

        public override byte[] GetRDL()
        {
            return RDLResources.CvExamSubReport;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // Expects an EmployeeRID, the same input type the CV report casts to. Any other type
            // throws.
            EmployeeRID reportInput = (EmployeeRID)GetReportInputData;
            return EmployeeReportDAO.GetEmployeeExam(reportInput.EmployeeID);
        }

        /// <summary>
        /// Left empty, so this sub-report has no nested sub-reports.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
        }
    }
}
