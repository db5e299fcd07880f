/*
 * Builds cash-flow dashboard data for the session's branch from the database. GetDashboardData
 * opens one connection and runs up to three queries in turn. The first reads an opening cash
 * balance from KASA, the second sums collections and payouts from FINANSTEMPOTR, and the third
 * reads grouped rows that become CashFlowItem objects filed into the dashboard's periods through
 * FindPeriod. Rows dated before the first period can be folded into the opening balance, and the
 * closing balance is derived last. The session info given to the constructor supplies the branch
 * filter whenever branches are not included.
 */
using Dapper;
using Dorlevel.CashFlow.Model;
using Dorlevel.Common;
using Dorlevel.Database;
using Dorlevel.Database.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Utils;

namespace Dorlevel.CashFlow.Repository
{
    public class CashFlowRepo : BaseRepository<FinansTempModel>
    {
        public CashFlowRepo(NetContextInfo _DorlevelSessionInfo) : base(_DorlevelSessionInfo) { }

        /// <summary>
        /// Loads every row through GetAll and filters in memory. Both bounds are inclusive, so a
        /// row dated exactly PEndDate is kept.
        /// </summary>
        public List<FinansTempModel> GetDataByDate(DateTime PStartDate, DateTime PEndDate)
        {
            List<FinansTempModel> list = GetAll();

            List<FinansTempModel> datList = list.Where(a => a.TARIH >= PStartDate && a.TARIH <= PEndDate).ToList();

            return datList;
        }

        public CashFlowDashboard GetDashboardData(CashFlowModel pCashFlowModel)
        {
            try
            {
                CashFlowDashboard cashFlowDashboard = new CashFlowDashboard(pCashFlowModel);

                // Periods must be filled here, since FindPeriod and the earlier-date check in the
                // row loop both read Periods.First().
                cashFlowDashboard.PreparePeriods();

                using (var conn = base.CreateConnection())
                {
                    conn.Open();
                    // SQL compares only the yyyy-MM-dd date, with an exclusive end. A drilled-down
                    // EndDate of 31 March 23:59:59 becomes 1 April 00:00:00, so "TARIH < 1 April"
                    // still includes 31 March.
                    var endDate = pCashFlowModel.IsDrilledDown ? pCashFlowModel.EndDate.AddSeconds(1) : pCashFlowModel.EndDate;

                    string sqlStr = "";

                    if (pCashFlowModel.UseCash)
                    {
                        // base.DBNull() is used as a two-argument function that substitutes its
                        // second value for null. The inner query sums TUTAR per IO, and the outer
                        // one negates the 'C' total, so I=500 and C=200 give 300. The date bound
                        // is inclusive of BaseStartDate.
                        sqlStr = @"SELECT " + base.DBNull() + @"(SUM(CASE WHEN IO = 'C' THEN TUTAR*(-1) ELSE TUTAR END), 0) DONEM_BASLANICI_NAKIT FROM
				        (
					        SELECT IO, SUM(TUTAR) TUTAR, SUM(DOVIZTUT) DOVTUT  FROM KASA WHERE
						        (TARIH <= " + DBToDate(pCashFlowModel.BaseStartDate.ToString("yyyy-MM-dd")) + @") ";                    
                        if (!pCashFlowModel.UseIncludeBranches) sqlStr += " AND SUBE_KODU = " + _DorlevelSessionInfo.BranchId.ToString();
                        sqlStr += @" GROUP BY IO
				        ) AA";

                        // DefaultIfEmpty(0) gives a zero opening balance if the query returns no
                        // row.
                        cashFlowDashboard.CashAtBeginningOfPeriod = conn.Query<decimal>(sqlStr).DefaultIfEmpty(0).First();
                    }
                    else
                        cashFlowDashboard.CashAtBeginningOfPeriod = 0;

                    // TIP 1 is excluded because the cash rows appended to the detail query below
                    // carry TIP 1. They are counted in the opening balance, not as collections.
                    sqlStr = @"SELECT
					    " + base.DBNull() + "(SUM(" + base.DBNull() + @"(POZITIF_TUTAR, 0)),0) TOPLAM_TASHILAT, " + base.DBNull() + "(SUM(" + base.DBNull() + @"(NEGATIF_TUTAR, 0)),0) TOPLAM_ODEME
				        FROM FINANSTEMPOTR 
				        WHERE NAKITAKIS_ID=" + pCashFlowModel.CashFlowId.ToString() + " AND TIP <> 1 " +
                        " AND TARIH<" + DBToDate(endDate.ToString("yyyy-MM-dd"));

                    // The lower date bound is applied only when drilled into a sub-range starting
                    // after BaseStartDate. Otherwise the totals cover every date before the end.
                    if (pCashFlowModel.IsDrilledDown && pCashFlowModel.StartDate > pCashFlowModel.BaseStartDate)
                        sqlStr += " AND TARIH>=" + DBToDate(pCashFlowModel.StartDate.ToString("yyyy-MM-dd"));

                    // With forecast data, only rows with TAHMIN_AKTIF 'E' and GELIR_GIDER_AKTIF
                    // either null or 'E' count. Without it, only rows whose TAHMIN_TIP is null
                    // count.
                    if (pCashFlowModel.UseForecastData)
                        sqlStr += " AND TAHMIN_AKTIF = 'E' AND " + base.DBNull() + "(GELIR_GIDER_AKTIF,'E') = 'E' ";
                    else
                        sqlStr += " AND TAHMIN_TIP IS NULL ";

                    if (!pCashFlowModel.UseIncludeBranches) sqlStr += " AND SUBE_KODU = " + _DorlevelSessionInfo.BranchId.ToString();

                    // An aggregate without GROUP BY yields one row, so First reads both sums from
                    // it.
                    dynamic defResult = conn.Query(sqlStr).DefaultIfEmpty(0).First();
                    cashFlowDashboard.TotalCollection = defResult.TOPLAM_TASHILAT;
                    cashFlowDashboard.TotalPayout = defResult.TOPLAM_ODEME;

                    // Each group's net amount is its positive total minus its negative total, so
                    // POZITIF_TUTAR 100 and NEGATIF_TUTAR 40 give 60. The whole query is wrapped
                    // as XX so that the end-date filter and ordering also cover the cash row in
                    // the union.
                    sqlStr = @"SELECT * FROM
                        (
                        SELECT TIP, TARIH, TAHMIN_KOD, ACIKLAMA, " + base.DBNull() + "(CLC_TAHMIN_KAYIT_TIPI,0) CLC_TAHMIN_KAYIT_TIPI, " + base.DBNull() + "(SUM(" + base.DBNull() + "(POZITIF_TUTAR,0) + (" + base.DBNull() + @"(NEGATIF_TUTAR,0) * (-1))),0) TOPLAM_BORC_ALACAK FROM FINANSTEMPOTR
				        WHERE NAKITAKIS_ID=" + pCashFlowModel.CashFlowId.ToString() + @" AND  TIP <> 1 ";

                    if (pCashFlowModel.UseForecastData)
                        sqlStr += " AND TAHMIN_AKTIF = 'E' AND " + base.DBNull() + "(GELIR_GIDER_AKTIF,'E') = 'E' ";
                    else
                        sqlStr += " AND TAHMIN_TIP IS NULL ";                    

                    if (!pCashFlowModel.UseIncludeBranches) sqlStr += " AND SUBE_KODU = " + _DorlevelSessionInfo.BranchId.ToString();
                    sqlStr += " GROUP BY TIP,TARIH,TAHMIN_KOD,ACIKLAMA,CLC_TAHMIN_KAYIT_TIPI ";

                    // The cash row is added only when not drilled down, or when the drilled range
                    // starts at BaseStartDate, so the cash balance appears once. It is dated
                    // BaseStartDate and sums KASA up to StartDate inclusive.
                    if(pCashFlowModel.UseCash && (!pCashFlowModel.IsDrilledDown || (pCashFlowModel.IsDrilledDown && (pCashFlowModel.StartDate == pCashFlowModel.BaseStartDate))))
                    {
                        sqlStr += @"UNION
				            -->> KASA KAYITLARI ICIN TARIH BILGISINI BASLANGIC TARIH OLARAK DONDUREBILIRIZ
				            SELECT 1 TIP, " + base.DBToDate(pCashFlowModel.BaseStartDate.ToString("yyyy-MM-dd")) + @" TARIH, NULL TAHMIN_KOD,'Kasa Kaydı' ACIKLAMA, '' CLC_TAHMIN_KAYIT_TIPI, " + base.DBNull() + @"(SUM(CASE WHEN IO = 'C' THEN TUTAR * (-1) ELSE TUTAR END), 0) TOPLAM_BORC_ALACAK FROM
				              (
					              SELECT IO, SUM(TUTAR) TUTAR, SUM(DOVIZTUT) DOVTUT  FROM KASA WHERE  
					               (TARIH <= " + DBToDate(pCashFlowModel.StartDate.ToString("yyyy-MM-dd")) + ")";
                        if (!pCashFlowModel.UseIncludeBranches) sqlStr += " AND SUBE_KODU = " + _DorlevelSessionInfo.BranchId.ToString();
                        sqlStr += @" GROUP BY IO
				               )AA";
                    }

                    // Ordering by TIP, then CLC_TAHMIN_KAYIT_TIPI, then TARIH keeps rows of one
                    // item adjacent. The loop depends on this to start a new item only when the
                    // key changes.
                    sqlStr += @") XX
                    WHERE TARIH< " + DBToDate(endDate.ToString("yyyy-MM-dd")) + @"
                    ORDER BY TIP, CLC_TAHMIN_KAYIT_TIPI, TARIH ";

                    var qResult = conn.Query(sqlStr);

                    string mCashFlowItemDescription = "";
                    CashFlowItemType cashFlowItemType = CashFlowItemType.None;
                    CashFlowItem cashFlowItem = null;
                    foreach (var item in qResult)
                    {
                        // A new item starts when TIP changes or when CLC_TAHMIN_KAYIT_TIPI
                        // changes. The second check does not apply to the current-account credit
                        // and debt types, whose rows share one item per TIP. Starting from None
                        // makes the first row open an item unless its TIP maps to None.
                        if (cashFlowItemType != (CashFlowItemType)item.TIP || (mCashFlowItemDescription != item.CLC_TAHMIN_KAYIT_TIPI && cashFlowItemType != CashFlowItemType.CurrentAccountCredit && cashFlowItemType != CashFlowItemType.CurrentAccountDebt))
                        {
                            mCashFlowItemDescription = item.CLC_TAHMIN_KAYIT_TIPI;
                            cashFlowItemType = (CashFlowItemType)item.TIP;

                            cashFlowItem = new CashFlowItem(cashFlowItemType);
                            // Only special collection and payment items take their name and code
                            // from the row.
                            if (cashFlowItemType == CashFlowItemType.SpecialCollection || cashFlowItemType == CashFlowItemType.SpecialPayment)
                            {
                                cashFlowItem.Name = mCashFlowItemDescription;
                                cashFlowItem.Kod = (string)item.TAHMIN_KOD;
                            }

                            switch (cashFlowItem.IncommingOutgoingType)
                            {
                                case CashFlowItemIncommingOutgoingType.Income:
                                    cashFlowDashboard.IncomeCashFlowItems.Add(cashFlowItem);
                                    break;
                                case CashFlowItemIncommingOutgoingType.Outgoing:
                                    cashFlowDashboard.OutgoingCashFlowItems.Add(cashFlowItem);
                                    break;
                                // An item that is neither income nor outgoing is listed under
                                // income.
                                default:
                                    cashFlowDashboard.IncomeCashFlowItems.Add(cashFlowItem);
                                    break;
                            }
                        }

                        var tempDate = (DateTime)item.TARIH;

                        // Each info object is added to both the item and the period, so either can
                        // total it.
                        var period = FindPeriod(cashFlowDashboard.Periods, tempDate, pCashFlowModel);
                        if (period != null)
                        {
                            CashFlowItemPeriodInfo newInfo = new CashFlowItemPeriodInfo(cashFlowItem, period)
                            {
                                Amount = item.TOPLAM_BORC_ALACAK,
                                Date = item.TARIH,
                                Description = item.ACIKLAMA
                            };
                            cashFlowItem.ItemPeriodInfoList.Add(newInfo);
                            period.ItemPeriodInfoList.Add(newInfo);
                        }
                        else
                        {
                            // A row with no period is added to the opening balance only if it is
                            // earlier than the first period; later rows are dropped. FindPeriod
                            // already maps earlier rows into the first period except when drilled
                            // into a later sub-range, so in practice only that case reaches this
                            // branch.
                            if (tempDate < cashFlowDashboard.Periods.First().StartTime)
                                cashFlowDashboard.CashAtBeginningOfPeriod += item.TOPLAM_BORC_ALACAK;
                        }
                    }
                    // With an opening balance of 300, collections of 1000 and payouts of 400, the
                    // closing balance is 900.
                    cashFlowDashboard.CashAtEndOfPeriod = cashFlowDashboard.CashAtBeginningOfPeriod + cashFlowDashboard.TotalCollection - cashFlowDashboard.TotalPayout;
                }


                return cashFlowDashboard;
            }
            catch (Exception ex)
            {                
                // The original exception is kept as the inner exception of the one rethrown.
                LogMe.Add("Dashboard datasının veritabanından getirilmesinde hata: " + ex.Message, LogType.Error);
                throw new Exception("Dashboard datasının veritabanından getirilmesinde hata", ex);
            }
        }

        /// <summary>
        /// Returns the period whose [StartTime, EndTime) contains the date. A date before the first
        /// period maps to the first period unless the view is drilled into a range starting after
        /// BaseStartDate. Any exception, such as First on an empty list, yields null.
        /// </summary>
        private CashFlowPeriod FindPeriod(List<CashFlowPeriod> pPeriods, DateTime pDate, CashFlowModel pCashFlowModel)
        {
            CashFlowPeriod result;
            try
            {
                var period = pPeriods.FirstOrDefault(x => x.StartTime <= pDate && pDate < x.EndTime);
                if (period == null && pDate < pPeriods.First().StartTime && (!pCashFlowModel.IsDrilledDown || (pCashFlowModel.IsDrilledDown && pPeriods.First().StartTime == pCashFlowModel.BaseStartDate)))
                {
                    period = pPeriods.First();
                }

                result = period;
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        public string GetCompanyDescription()
        {
            string companyDescription = "";

            using (var conn = CreateConnection())
            {
                conn.Open();

                // Reads UNVAN for the session's IsletmeKodu and BranchId. The result is an empty
                // string if no row matches, before ConvertToTurkish is applied.
                string sqlStr = @"SELECT UNVAN FROM TBLSUBELER WHERE ISLETME_KODU = " + _DorlevelSessionInfo.IsletmeKodu.ToString() +
                    " AND SUBE_KODU = " + _DorlevelSessionInfo.BranchId.ToString();
                companyDescription = conn.Query<string>(sqlStr).DefaultIfEmpty("").First();                
            }

            return companyDescription.ConvertToTurkish();
        }
    }
}
