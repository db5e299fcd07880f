using System.Data;

using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Persister.Database.Provider;

using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    /// <summary>
    /// Report that first rebuilds its bulk data from the selected filters and then reads that data
    /// back as a single table.
    /// </summary>
    public class EmployeeNumberOfReport : CustomRDLReport
    {

        public EmployeeNumberOfReport(ReportInputData reportInputData, int reportId) : base(reportInputData, reportId) { }


        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {

            var rapRID = (EmployeeNumberOfReportRID)GetReportInputData;

            string companyCode = null;
            string startDate = null;
            string endDate = null;
            // Filters are matched by UserDefinedName. A filter that is absent leaves its value
            // null, and that null is passed on. If a name appears twice, the last one wins.
            for (int i = 0; i < rapRID.Filters.Count; i++)
            {
                if (rapRID.Filters[i].Column.UserDefinedName == "RAPBASTAR")
                {
                    // Convert.ToDateTime throws on text it cannot parse. The value is re-emitted
                    // as zero-padded year-month-day text.
                    DateTime date = Convert.ToDateTime(rapRID.Filters[i].Value1Code);
                    startDate = date.ToString("yyyy-MM-dd");
                }
                if (rapRID.Filters[i].Column.UserDefinedName == "RAPBITTAR")
                {
                    endDate = Convert.ToDateTime(rapRID.Filters[i].Value1Code).ToString("yyyy-MM-dd");
                }
                if (rapRID.Filters[i].Column.UserDefinedName == "ISYERI")
                {
                    companyCode = rapRID.Filters[i].Value1Code;
                }
            }



            // The select below applies no filter of its own, so the filter values reach the data
            // only through these calls. Delete, then create, and both must run before GetDataSet.
            EmployeeReportDAO.DeleteBulkData();
            EmployeeReportDAO.CreateBulkData(companyCode: companyCode, startDate: startDate, endDate: endDate);

            var rm = new EmployeeNumberOfReportRM(this);
            var dt = rm.GetDataSet(GetReportInputData);

            return dt;
        }




        /// <summary>
        /// Reads the prepared table as it stands.
        /// </summary>
        class EmployeeNumberOfReportRM
        {
            private RCBaseReport parentReport;

            public EmployeeNumberOfReportRM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportInputData reportdata)
            {


                DataTable tb = new DataTable();

                EmployeeNumberOfReportRID repInput = (EmployeeNumberOfReportRID)reportdata;

                using (var db = new NPersister())
                {

                    using (NDbDataAdapter ad = db.CreateDbDataAdapter())
                    {
                        // The query has no WHERE clause, so every row of the table is returned.
                        ad.SelectCommand.CommandText += " SELECT * FROM RP_OZLUK_KISISAY ";
                        tb = ad.LoadTable(false);
                    }
                }



                return tb;
            }
        }


    }
}
