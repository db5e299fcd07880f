using System;
using System.Collections.Generic;
using Dorlevel.CashFlow.Utils;

namespace Dorlevel.CashFlow.Model
{
    /// <summary>
    /// Nakit akış raporunun istemciden gelen parametreleri.
    /// </summary>
    public class CashFlowModel
    {
        /// <summary>FINANSTEMPOTR.NAKITAKIS_ID.</summary>
        public int CashFlowId { get; set; }

        /// <summary>Raporun ilk başlangıç tarihi (kasa devri bu tarihe kadar toplanır).</summary>
        public DateTime BaseStartDate { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>Bir dönemin içine inilmiş (dönem günlere bölünür).</summary>
        public bool IsDrilledDown { get; set; }

        public bool UseCash { get; set; }

        public bool UseIncludeBranches { get; set; }

        public bool UseForecastData { get; set; }
    }

    /// <summary>
    /// Raporun bir dönemi: [StartTime, EndTime).
    /// </summary>
    public class CashFlowPeriod
    {
        public CashFlowPeriod(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
            ItemPeriodInfoList = new List<CashFlowItemPeriodInfo>();
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public List<CashFlowItemPeriodInfo> ItemPeriodInfoList { get; set; }
    }

    /// <summary>
    /// Bir nakit akış kalemi (tür ya da özel tahsilat/ödeme kodu).
    /// </summary>
    public class CashFlowItem
    {
        public CashFlowItem(CashFlowItemType itemType)
        {
            ItemType = itemType;
            IncommingOutgoingType = CashFlowUtils.GetIncomeOutgoingType(itemType);
            Name = itemType.ToString();
            ItemPeriodInfoList = new List<CashFlowItemPeriodInfo>();
        }

        public CashFlowItemType ItemType { get; set; }

        public CashFlowItemIncommingOutgoingType IncommingOutgoingType { get; set; }

        public string Name { get; set; }

        public string Kod { get; set; }

        public List<CashFlowItemPeriodInfo> ItemPeriodInfoList { get; set; }
    }

    /// <summary>
    /// Bir kalemin bir dönemdeki tutarı.
    /// </summary>
    public class CashFlowItemPeriodInfo
    {
        public CashFlowItemPeriodInfo(CashFlowItem item, CashFlowPeriod period)
        {
            Item = item;
            Period = period;
        }

        [Newtonsoft.Json.JsonIgnore]
        public CashFlowItem Item { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public CashFlowPeriod Period { get; set; }

        public decimal Amount { get; set; }

        public DateTime Date { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Nakit akış panosu: dönemler, tahsilat ve ödeme kalemleri, dönem başı/sonu nakit.
    /// </summary>
    public class CashFlowDashboard
    {
        public CashFlowDashboard(CashFlowModel model)
        {
            Model = model;
            Periods = new List<CashFlowPeriod>();
            IncomeCashFlowItems = new List<CashFlowItem>();
            OutgoingCashFlowItems = new List<CashFlowItem>();
        }

        public CashFlowModel Model { get; set; }

        public List<CashFlowPeriod> Periods { get; set; }

        public List<CashFlowItem> IncomeCashFlowItems { get; set; }

        public List<CashFlowItem> OutgoingCashFlowItems { get; set; }

        public decimal CashAtBeginningOfPeriod { get; set; }

        public decimal TotalCollection { get; set; }

        public decimal TotalPayout { get; set; }

        public decimal CashAtEndOfPeriod { get; set; }

        /// <summary>
        /// StartDate - EndDate aralığını dönemlere böler: aylara; bir döneme inilmişse (IsDrilledDown) günlere.
        /// </summary>
        public void PreparePeriods()
        {
            Periods.Clear();
            var start = Model.StartDate.Date;
            var end = Model.EndDate;
            while (start < end)
            {
                var next = Model.IsDrilledDown ? start.AddDays(1) : new DateTime(start.Year, start.Month, 1).AddMonths(1);
                Periods.Add(new CashFlowPeriod(start, next < end ? next : end));
                start = next;
            }
            if (Periods.Count == 0)
                Periods.Add(new CashFlowPeriod(Model.StartDate, Model.EndDate));
        }
    }
}
