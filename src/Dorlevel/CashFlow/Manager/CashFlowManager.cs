using Dorlevel.CashFlow.Model;
using Dorlevel.CashFlow.Repository;
using Dorlevel.Common;
using Dorlevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.CashFlow.Manager
{
    /// <summary>
    /// Nakit akış raporu işlemleri (RestService CashFlowController): pano verisi, tarih aralığındaki FINANSTEMPOTR kayıtları
    /// ve raporun paylaşılan bağlantıları (CASHFLOWLINKMAP).
    /// </summary>
    public class CashFlowManager
    {
        private readonly NetContextInfo _NetContextInfo;

        /// <summary>
        /// Oturuma (NetContextInfo) bağlı yönetici; bağlantı (link) işlemleri oturumsuz da çalışır.
        /// </summary>
        public static CashFlowManager Instance(NetContextInfo pNetContextInfo = null)
        {
            return new CashFlowManager(pNetContextInfo);
        }

        public CashFlowManager(NetContextInfo pNetContextInfo)
        {
            _NetContextInfo = pNetContextInfo;
        }

        public CashFlowDashboard GetDashboardData(CashFlowModel pCashFlowModel)
        {
            using (var r = new CashFlowRepo(_NetContextInfo))
            {
                return r.GetDashboardData(pCashFlowModel);
            }
        }

        public List<FinansTempModel> GetDataByDate(DateTime PStartDate, DateTime PEndDate)
        {
            using (var r = new CashFlowRepo(_NetContextInfo))
            {
                return r.GetDataByDate(PStartDate, PEndDate);
            }
        }

        /// <summary>
        /// Oturumun şirketindeki bütün FINANSTEMPOTR kayıtları (verinin okunabildiğini sınamak için).
        /// </summary>
        public List<FinansTempModel> GetTestData()
        {
            using (var r = new CashFlowRepo(_NetContextInfo))
            {
                return r.GetAll();
            }
        }

        /// <summary>
        /// Rapor adresinin paylaşılan bağlantısı: adres kayıtlıysa onun Guid'i, değilse yeni bir Guid ile kaydedilir.
        /// </summary>
        public CashFlowLinkMap GetLinkMap(string pLink)
        {
            if (pLink.isNotAssigned())
                throw new ArgumentNullException("pLink");

            using (var r = new CashFlowLinkMapRepo())
            {
                CashFlowLinkMap item = r.GetAll().FirstOrDefault(x => x.Link == pLink);
                if (item.isAssigned())
                    return item;

                return r.Insert(new CashFlowLinkMap { Link = pLink, Guid = Guid.NewGuid().ToString() });
            }
        }

        /// <summary>
        /// Guid'i verilen paylaşılan bağlantı; bulunamazsa hata.
        /// </summary>
        public CashFlowLinkMap GetLinkMapByGuid(string pGuid)
        {
            using (var r = new CashFlowLinkMapRepo())
            {
                CashFlowLinkMap item = r.GetAll().FirstOrDefault(x => x.Guid == pGuid);
                if (item.isNotAssigned())
                    throw new Exception("404");
                return item;
            }
        }
    }
}
