/*
 * Defines a standard (non-RDL) employee report with two translated text columns.
 * DoFillRCFieldsList declares the Name and Surname columns. DoGetDataTable hands data loading to a
 * small nested helper, which casts the input and reads the table from SafetyAndHealthReportsDAO.
 */
namespace Dorlevel.HR.Reporting.SafetyAndHealth
{
    #region Using Directives
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Reporting.Engine.RDL;
    using Dorlevel.Reporting.Engine.RDL.Common;
    using Dorlevel.Reporting.Engine.RDL.Reporting;
    using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
    using Dorlevel.HR.DataAccess.SafetyAndHealth;
    using Dorlevel.HR.Entity.Recruit;
    using Dorlevel.HR.Resource;
    using System.Data;
    #endregion
    public class EmployeeBasedReport : RCStandardReport
    {
        /// <summary>
        /// A per-call helper that holds the parent report and turns the report input into a
        /// DataTable.
        /// </summary>
        private class EmployeeBasedReportRM
        {
            private RCBaseReport parentReport;
            public EmployeeBasedReportRM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }
            /// <summary>
            /// The cast throws InvalidCastException unless the input is an EmployeeBasedRID.
            /// GetData takes no arguments, so the rows returned do not vary with the input's
            /// fields.
            /// </summary>
            public DataTable GetDataSet(ReportInputData reportdata)
            {
                EmployeeBasedRID parameter = (EmployeeBasedRID)reportdata;

                DataTable table = SafetyAndHealthReportsDAO.GetData();

                return table;
            }
        }
        /// <summary>
        /// Columns are numbered from zero by post-incrementing _i. Name gets 0, Surname gets 1, and
        /// _i ends at 2. This keeps the columns in the order written if one is inserted between
        /// them.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int _i = 0;

            // The captions come from NLanguageResource, so they follow the current language. The
            // first argument is the column name, given in English.
            RFields.AddRCReportTextField("Name", _i++, NLanguageResource.Translate(LangEmployee.FirstName));
            RFields.AddRCReportTextField("Surname", _i++, NLanguageResource.Translate(LangEmployee.Surname));
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // A fresh helper is made per call, passed this report as its parent.
            EmployeeBasedReportRM rm = new EmployeeBasedReportRM(this);

            try
            {
                return rm.GetDataSet(GetReportInputData);
            }
            finally
            {
                rm = null;
            }
        }
        public EmployeeBasedReport(ReportInputData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }

    


}
