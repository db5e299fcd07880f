/*
 * Lists active performance records in one interim period whose evaluator approval (DEGERLEYENONAY)
 * is not finished, one row per matching PERFOZLUK record. The report declares nine text columns.
 * It builds its rows through the nested Process2DetailRM, which runs a parameterised query and
 * returns the loaded DataTable. A missing period yields an empty result instead of an unfiltered
 * one.
 */
using System.Data;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Reporting.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Persister;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;

namespace Dorlevel.HR.Reporting.Performance
{
    public class Process2DetailReport : RCStandardReport
    {
        /// <summary>
        /// InterimPeriodId is handed to the base class; the query filters on the InterimPeriodId
        /// held by the report input object.
        /// </summary>
        public Process2DetailReport(ProcessDetailRID reportInput, int InterimPeriodId)
            : base(reportInput, InterimPeriodId)
        {

        }

        /// <summary>
        /// Raporda gözükecek alanlar
        /// </summary>
        /// <param name="RFields">Raporda gözükecek alanlar eklenir</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The positions run from 0 to 8 in the order the fields are added, so inserting a
            // field shifts every later one.
            int i = 0;
            RFields.AddRCReportTextField("OZLUKID", i++, NLanguageResource.Translate(LangEmployee.AdminDetailOzlukID));
            RFields.AddRCReportTextField("ADI", i++, NLanguageResource.Translate(LangEmployee.AdminDetailAdi));
            RFields.AddRCReportTextField("SOYADI", i++, NLanguageResource.Translate(LangEmployee.AdminDetailSoyadi));
            RFields.AddRCReportTextField("BOLUM_ISIM", i++, NLanguageResource.Translate(LangEmployee.AdminDetailBolum));
            RFields.AddRCReportTextField("BIRIM_ISIM", i++, NLanguageResource.Translate(LangEmployee.AdminDetailBirim));
            RFields.AddRCReportTextField("BOLGE_ISIM", i++, NLanguageResource.Translate(LangEmployee.AdminDetailBolum));
            RFields.AddRCReportTextField("DEPARTMAN_ISIM", i++, NLanguageResource.Translate(LangEmployee.AdminDetailDepartman));
            RFields.AddRCReportTextField("POZISYON_ISIM", i++, NLanguageResource.Translate(LangEmployee.AdminDetailMeslek));
            RFields.AddRCReportTextField("DURUM", i++, NLanguageResource.Translate(LangPerformance.AccountatbilityStatus));
        }


        /// <summary>
        /// Raporda gösterilecek tüm alanları alır.
        /// </summary>
        /// <param name="dataParams"></param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            Process2DetailRM process2DetailResult = new Process2DetailRM(this);
            return process2DetailResult.GetDataSet(this.GetReportInputData);
        }

        private class Process2DetailRM
        {
            private RCBaseReport parentReport;
            public Process2DetailRM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            /// <summary>
            /// Casts the input, appends the period filter and ordering to the base SELECT, and
            /// returns the loaded table.
            /// </summary>
            public DataTable GetDataSet(ReportInputData reportdata)
            {
                DataTable resultData = new DataTable();
                ProcessDetailRID _reportData = (ProcessDetailRID)reportdata;

                // The adapter is disposed before the persister. The loaded DataTable is kept in
                // resultData and returned after both are disposed.
                using (NPersister persister = new NPersister())
                {
                    using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                    {
                        #region SQL

                        // A null DEGERLEYENONAY counts as 1 and shows as awaiting HR approval. A
                        // value of 2 shows as awaiting HR, and 3 (complete) is excluded by the
                        // last condition. A value outside 1 to 3 is listed with a null DURUM. Only
                        // STATU = 1 records that join to both PERFARADONEM and OZLUK_DETAY appear.
                        da.SelectCommand.CommandText += @"
                            SELECT PERFARADONEM.ARADONEMID, PERFARADONEM.ARADONEMADI, 
                                   PERFOZ.OZLUKID, OZ.ADI, OZ.SOYADI,
                                   OZ.BOLUM_ISIM, OZ.BIRIM_ISIM, OZ.DEPT_ISIM DEPARTMAN_ISIM, OZ.POZISYON_ISIM,
                                   CASE WHEN ISNULL(PERFOZ.DEGERLEYENONAY,1) = 1 THEN 'IK Onayı Bekliyor' 
                                        WHEN ISNULL(PERFOZ.DEGERLEYENONAY,1) = 2 THEN 'IK Bekliyor' 
                                        WHEN ISNULL(PERFOZ.DEGERLEYENONAY,1) = 3 THEN 'Tamamlandı' END DURUM
                              FROM PERFARADONEM PERFARADONEM,PERFOZLUK PERFOZ, OZLUK_DETAY OZ  
                             WHERE PERFARADONEM.ARADONEMID = PERFOZ.ARADONEMID 
                               AND PERFOZ.OZLUKID = OZ.OZLUKID
                               AND PERFOZ.STATU = 1 
                               AND ISNULL(PERFOZ.DEGERLEYENONAY,1) <> 3 ";

                        // Assigned decides between filtering on the given period and appending AND
                        // 1=0, which makes the query return no rows.
                        if (_reportData.InterimPeriodId.Assigned())
                        {
                            // The value goes through a named parameter, so the name passed to
                            // GetParam and to AddParameter must stay identical.
                            da.SelectCommand.CommandText += " AND PERFARADONEM.ARADONEMID= " + NDbUtil.GetParam("InterimPeriodId");
                            da.SelectCommand.AddParameter("InterimPeriodId", _reportData.InterimPeriodId, System.Data.DbType.Int32);

                        }
                        else
                        {

                            da.SelectCommand.CommandText += "  AND 1=0 ";
                        }
                        // ORDER BY has to come after both branches' WHERE fragments, so it is
                        // appended last; rows come back sorted by employee id.
                        da.SelectCommand.CommandText += "  ORDER BY OZ.OZLUKID  ";

                        #endregion SQL
                        resultData = da.LoadTable(false);
                    }
                }
                return resultData;
            }
        }
    }
}
