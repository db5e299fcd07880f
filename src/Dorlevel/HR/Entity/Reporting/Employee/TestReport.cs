using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using System.Data;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    /// <summary>
    /// Report that reads GECMISSABIT into ten text columns.
    /// </summary>
    public class TestReport : CustomRDLReport
    {
        public TestReport(ReportInputData reportInputData, int reportId) : base(reportInputData, reportId)
        {
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The RM is disposed by the using block after GetDataSet has returned the table, so
            // the returned table is built before disposal.
            using (TestReportRM rm = new TestReportRM(this))
            {
                int skey = 1;
                var dt = rm.GetDataSet(GetReportInputData, skey);
                return dt;
            }
        }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Ten columns at positions 0 to 9. Each name must match a column in the select list of
            // TestReportRM.
            int col = 0;
            RFields.AddRCReportTextField("OZLUKID", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_EMPLOYEEID));
            RFields.AddRCReportTextField("OZLUK", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_EMPLOYEESURNAME));
            RFields.AddRCReportTextField("ISYERI", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_COMPANYCODE));
            RFields.AddRCReportTextField("SICILNO", col++, NLanguageResource.Translate(LangSafetyAndHealth.PTI_REFNO));
            RFields.AddRCReportTextField("BOLGE_ISIM", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_REGION));
            RFields.AddRCReportTextField("ALT_BOLGE_ISIM", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_SUBREGION));
            RFields.AddRCReportTextField("YIL", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_YEAR));
            RFields.AddRCReportTextField("AY", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_MONTH));
            RFields.AddRCReportTextField("RAPBASTAR", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_STARTDATE));
            RFields.AddRCReportTextField("RAPBITTAR", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_ENDDATE));
        }

        /// <summary>
        /// Derives from CommonRM, which must be disposable because the caller wraps it in a using.
        /// </summary>
        class TestReportRM:CommonRM
        {
            
            private RCBaseReport parentReport;

            public TestReportRM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportInputData reportdata, int skey)
            {
                

                DataTable dt = new DataTable();

                TestRID reportInput = (TestRID)reportdata;

                using (var database = new NPersister())
                {
                    using (var ad = database.CreateDbDataAdapter())
                    {
                        // This column list must stay in step with the field names registered in
                        // DoFillRCFieldsList.
                        ad.SelectCommand.CommandText += @"
                            SELECT OZLUKID, OZLUK, ISYERI, SICILNO, BOLGE_ISIM, ALT_BOLGE_ISIM, YIL, AY, RAPBASTAR, RAPBITTAR  FROM GECMISSABIT  ";


                        // Rows are sorted by the OZLUK column.
                        ad.SelectCommand.CommandText += "  ORDER BY OZLUK  ";

                        dt = ad.LoadTable();
                    }
                }

                return dt;
            }

           
        }
    }
}
