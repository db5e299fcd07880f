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
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    /// <summary>
    /// Standard report listing employees with their company code for one report date.
    /// </summary>
    public class EmployeeProfileDetailReport : RCStandardReport
    {
        public EmployeeProfileDetailReport(EmployeeProfileDetailRID reportInputData, int reportId) : base(reportInputData, reportId) { }

        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // Columns are placed in call order, positions 0 to 5. Each name must match an alias in
            // the select, for example "ADI + ' ' + SOYADI" is aliased OZLUK.
            int col = 0;
            RFields.AddRCReportTextField("OZLUKID", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_EMPLOYEEID));
            RFields.AddRCReportTextField("OZLUK", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_EMPLOYEESURNAME));
            RFields.AddRCReportTextField("ISYERI", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_COMPANYCODE));
            RFields.AddRCReportTextField("SICILNO", col++, NLanguageResource.Translate(LangSafetyAndHealth.PTI_REFNO));
            RFields.AddRCReportTextField("CINSIYET", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_GENDER));
            RFields.AddRCReportTextField("RAPORTARIHI", col++, NLanguageResource.Translate(LangEmployee.REP_CLMNNAME_REPORTDATE));

        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            var rm = new EmployeeProfileDetailRM(this);
            var dt = rm.GetDataSet(GetReportInputData);
            return dt;
        }

        class EmployeeProfileDetailRM
        {
            private RCBaseReport parentReport;

            public EmployeeProfileDetailRM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportInputData reportdata)
            {


                DataTable tb = new DataTable();

                EmployeeProfileDetailRID repInput = (EmployeeProfileDetailRID)reportdata;

                using (var db = new NPersister())
                {
                    using (NDbDataAdapter ad = db.CreateDbDataAdapter())
                    {
                        // The REPORTDATE parameter is selected as the constant column RAPORTARIHI,
                        // so every row carries the requested date. DISTINCT drops duplicate rows.
                        ad.SelectCommand.CommandText += @"SELECT DISTINCT OZLUKID, ISYERI, SICILNO, ADI + ' ' + SOYADI OZLUK,  CINSIYET, " +
                            $"{NDbUtil.GetParam("REPORTDATE")} RAPORTARIHI " +
                            "FROM RP_KISI_GECMIS ";

                        // Both inputs are required. Without them, "WHERE 1=0" returns no rows but
                        // keeps the column shape.
                        if (repInput.reportDate.Assigned() && repInput.companyCode.Assigned())
                        {

                            // In this configuration the company is matched on ISYERIKOD instead of
                            // ISYERI. Either way, the date must fall inside both
                            // GIRISTAR..CIKISTAR and BASTAR..BITTAR, and both ends are inclusive.
                            if (ProductConf.IsLogo && ProductConf.IsPayrollOn)
                            {
                                ad.SelectCommand.CommandText +=
                                  $"WHERE ISYERIKOD = {NDbUtil.GetParam("COMPANYCODE")} AND {NDbUtil.GetParam("REPORTDATE")} >= GIRISTAR " +
                                  $"AND {NDbUtil.GetParam("REPORTDATE")} <= CIKISTAR AND {NDbUtil.GetParam("REPORTDATE")} >= BASTAR  " +
                                  $"AND {NDbUtil.GetParam("REPORTDATE")} <= BITTAR ";
                            }
                            else
                            {
                                ad.SelectCommand.CommandText +=
                                  $"WHERE ISYERI = {NDbUtil.GetParam("COMPANYCODE")} AND {NDbUtil.GetParam("REPORTDATE")} >= GIRISTAR " +
                                  $"AND {NDbUtil.GetParam("REPORTDATE")} <= CIKISTAR AND {NDbUtil.GetParam("REPORTDATE")} >= BASTAR  " +
                                  $"AND {NDbUtil.GetParam("REPORTDATE")} <= BITTAR ";
                            }
                            
                            // REPORTDATE is used several times in the SQL but is added only once.
                            ad.SelectCommand.AddParameter("REPORTDATE", repInput.reportDate, System.Data.DbType.Date);
                            ad.SelectCommand.AddParameter("COMPANYCODE", repInput.companyCode, System.Data.DbType.String);
                        }
                        else
                        {
                            ad.SelectCommand.CommandText += "  WHERE 1=0 ";
                            // REPORTDATE is still bound here because the select list refers to it
                            // even when the WHERE clause excludes every row.
                            ad.SelectCommand.AddParameter("REPORTDATE", repInput.reportDate, System.Data.DbType.Date);
                        }


                        // Appended last so it follows whichever WHERE branch ran.
                        ad.SelectCommand.CommandText += "  ORDER BY OZLUKID  ";

                        tb = ad.LoadTable(false);
                    }
                }



                return tb;
            }
        }
    }
}
