using System;
using System.Collections.Generic;
using Dorlevel.Database.Repository;
using Dorlevel.OnlineApproval.Api;
using Dorlevel.OnlineApproval.Enums;
using Dorlevel.OnlineApproval.Models;
using Dorlevel.OnlineApproval.Repository;
using Dorlevel.Utils;

namespace Dorlevel.OnlineApproval.Manager
{
    /// <summary>
    /// Online onay: gönderilen kaydı saklayıp onay / ret bağlantılarını üretir; bağlantı açılınca token'ı işler.
    /// </summary>
    public class ApprovalManager
    {
        private static ApprovalManager _Instance = null;
        public static ApprovalManager Instance
        {
            get
            {
                if (_Instance.isNotAssigned())
                    _Instance = new ApprovalManager();
                return _Instance;
            }
        }

        /// <summary>
        /// Kaydı onay bekler durumda saklar; dönen kaydın ApproveLink / RefuseLink bağlantıları HostUri verilince oluşur.
        /// </summary>
        public ApprovalModel DoPostDataGenerateLinks(ApprovalModel value)
        {
            if (value.isNotAssigned())
                throw new ArgumentNullException("value");

            LogMe.Add(string.Format("Online onay kaydı: {0} / {1}", value.DBNAME, value.ACIKLAMA), LogType.Debug);
            using (var r = new ApprovalRepo())
            {
                value.DURUM = ApprovalStatus.Waiting;
                value.ISLEM_TARIHI = null;
                value.ISLEM_IP = null;
                return r.Insert(value);
            }
        }

        public IEnumerable<ApprovalModel> GetAll()
        {
            using (var r = new ApprovalRepo())
            {
                return r.GetAll();
            }
        }

        /// <summary>
        /// Bağlantıdaki token'ın kaydını token'daki duruma (onay / ret) getirir. Kayıt yoksa NoData, şirket-şube
        /// parametresinde online onay kapalıysa ApprovalServiceClosed, kayıt daha önce işlenmişse AlreadyProcessed.
        /// </summary>
        public ApprovalExecuteResult DoTokenProcess(string pRemoteIP, string pEncryptedToken)
        {
            ApprovalToken token;
            try
            {
                token = ApprovalToken.Decrypt(pEncryptedToken);
            }
            catch (Exception ex)
            {
                LogMe.Add("Online onay token'ı çözülemedi: " + ex.Message, LogType.Error);
                return new ApprovalExecuteResult(ApprovalExecuteResultType.NoData);
            }

            if (token.isNotAssigned() || (token.DURUM != ApprovalStatus.Completed && token.DURUM != ApprovalStatus.Refused))
                return new ApprovalExecuteResult(ApprovalExecuteResultType.NoData);

            try
            {
                using (var r = new ApprovalRepo())
                {
                    ApprovalModel item = r.GetById(token.ID);
                    if (item.isNotAssigned())
                        return new ApprovalExecuteResult(ApprovalExecuteResultType.NoData);

                    using (var custom = new GenericCustomRepo(item.DBNAME))
                    {
                        if (!custom.CheckOnlineApprovalSystem(item.SUBE_KODU))
                            return new ApprovalExecuteResult(ApprovalExecuteResultType.ApprovalServiceClosed);
                    }

                    if (item.DURUM != ApprovalStatus.Waiting)
                        return new ApprovalExecuteResult(ApprovalExecuteResultType.AlreadyProcessed, item);

                    item.DURUM = token.DURUM;
                    item.ISLEM_TARIHI = DateTime.Now;
                    item.ISLEM_IP = pRemoteIP;
                    r.Update(item);

                    LogMe.Add(string.Format("Online onay {0}: {1} ({2})", item.ID, item.DURUM, pRemoteIP), LogType.Info);
                    return new ApprovalExecuteResult(ApprovalExecuteResultType.Success, item);
                }
            }
            catch (Exception ex)
            {
                LogMe.Add("Online onay işlenemedi: " + ex.Message, LogType.Error);
                return new ApprovalExecuteResult(ApprovalExecuteResultType.ExecuteError, ex);
            }
        }
    }
}
