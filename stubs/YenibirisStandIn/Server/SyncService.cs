// Stand-in for the Yenibiris.com sync service (an outside web service, not in the repo): serves the built contract
// YeniBirIs_Service.ISyncService (009 SyncServiceContracts.cs) over BasicHttpBinding on this machine. It answers the
// operations the HR sync job calls (009 YenibirisIntegration: Login, GetLookupList, GetActiveAdList, GetAdDetail,
// GetApplicationList, GetApplicationDetail, GetCvList) from the accounts, advertisements, applications and CVs it is
// given, and keeps what it is sent (sign-ins, asked ids); the other operations answer ServiceError.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Dorlevel.HR.Business.YeniBirIs_Service;

namespace YenibirisStandIn
{
    public class SyncServiceData
    {
        /// <summary>Employer accounts that may sign in: e-mail -> password.</summary>
        public Dictionary<string, string> Accounts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<SAd> Advertisements = new List<SAd>();
        public List<SApplicationDetail> Applications = new List<SApplicationDetail>();
        public Dictionary<int, UserCv> Cvs = new Dictionary<int, UserCv>();
        public Dictionary<string, SLookupItem[]> Lookups = new Dictionary<string, SLookupItem[]>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SyncService : ISyncService
    {
        private readonly object syncRoot = new object();
        private readonly Dictionary<Guid, string> tickets = new Dictionary<Guid, string>();

        public SyncService(SyncServiceData data)
        {
            Data = data;
            SignIns = new List<string>();
            Requests = new List<string>();
        }

        public SyncServiceData Data { get; private set; }

        /// <summary>The e-mails that signed in, in order (failed sign-ins too, marked "(refused)").</summary>
        public List<string> SignIns { get; private set; }

        /// <summary>The operations asked with a valid ticket and their ids ("GetAdDetail 7,8").</summary>
        public List<string> Requests { get; private set; }

        private bool Valid(Guid ticket, string request)
        {
            lock (syncRoot)
            {
                if (!tickets.ContainsKey(ticket))
                    return false;
                Requests.Add(request);
                return true;
            }
        }

        private static string Ids(int[] ids)
        {
            return ids == null ? "" : string.Join(",", ids);
        }

        public SyncLoginResult Login(string email, string password)
        {
            lock (syncRoot)
            {
                string known;
                if (email == null || !Data.Accounts.TryGetValue(email, out known) || known != password)
                {
                    SignIns.Add(email + " (refused)");
                    return new SyncLoginResult { Error = ErrorMessage.LoginFailed };
                }
                SignIns.Add(email);
                var ticket = Guid.NewGuid();
                tickets[ticket] = email;
                return new SyncLoginResult { Error = ErrorMessage.NoError, Ticket = ticket };
            }
        }

        public ResponseOfArrayOfSLookupItem GetLookupList(Guid ticket, string lookupName)
        {
            if (!Valid(ticket, "GetLookupList " + lookupName))
                return new ResponseOfArrayOfSLookupItem { Error = ErrorMessage.LoginRequired };
            SLookupItem[] items;
            Data.Lookups.TryGetValue(lookupName ?? "", out items);
            return new ResponseOfArrayOfSLookupItem { Error = ErrorMessage.NoError, Value = items ?? new SLookupItem[0] };
        }

        public ResponseOfArrayOfint GetActiveAdList(Guid ticket)
        {
            if (!Valid(ticket, "GetActiveAdList"))
                return new ResponseOfArrayOfint { Error = ErrorMessage.LoginRequired };
            var ids = Data.Advertisements.Where(a => a.DisplayData != null && (a.DisplayData.Status == AdStatus.New || a.DisplayData.Status == AdStatus.Published))
                .Select(a => a.DisplayData.AdID).ToArray();
            return new ResponseOfArrayOfint { Error = ErrorMessage.NoError, Value = ids };
        }

        public ResponseOfArrayOfSAd GetAdDetail(Guid ticket, int[] adIDList)
        {
            if (!Valid(ticket, "GetAdDetail " + Ids(adIDList)))
                return new ResponseOfArrayOfSAd { Error = ErrorMessage.LoginRequired };
            var ids = new HashSet<int>(adIDList ?? new int[0]);
            return new ResponseOfArrayOfSAd { Error = ErrorMessage.NoError, Value = Data.Advertisements.Where(a => a.DisplayData != null && ids.Contains(a.DisplayData.AdID)).ToArray() };
        }

        public ResponseOfArrayOfKeyValueOfintdateTime GetApplicationList(Guid ticket, DateTime startDate, DateTime endDate)
        {
            if (!Valid(ticket, "GetApplicationList"))
                return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.LoginRequired };
            var list = Data.Applications.Where(a => a.ApplyDate >= startDate && a.ApplyDate < endDate)
                .ToDictionary(a => a.ApplicationID, a => a.ResponseDate ?? a.ApplyDate);
            return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.NoError, Value = list };
        }

        public ResponseOfArrayOfSApplicationDetail GetApplicationDetail(Guid ticket, int[] applicationIDList)
        {
            if (!Valid(ticket, "GetApplicationDetail " + Ids(applicationIDList)))
                return new ResponseOfArrayOfSApplicationDetail { Error = ErrorMessage.LoginRequired };
            var ids = new HashSet<int>(applicationIDList ?? new int[0]);
            return new ResponseOfArrayOfSApplicationDetail { Error = ErrorMessage.NoError, Value = Data.Applications.Where(a => ids.Contains(a.ApplicationID)).ToArray() };
        }

        public ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex GetCvList(Guid ticket, int[] cvIDList)
        {
            if (!Valid(ticket, "GetCvList " + Ids(cvIDList)))
                return new ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex { Error = ErrorMessage.LoginRequired };
            var cvs = (cvIDList ?? new int[0]).Where(Data.Cvs.ContainsKey).Distinct().ToDictionary(id => id, id => Data.Cvs[id]);
            return new ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex { Error = ErrorMessage.NoError, Value = cvs };
        }

        // not called by the HR sync job: not served here
        public ResponseOfArrayOfstring GetLookupNameList(Guid ticket) { return new ResponseOfArrayOfstring { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfSOption GetPositionTitleList(Guid ticket) { return new ResponseOfArrayOfSOption { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintdateTime GetCustomerFirmAdListWithHiddenOption(Guid ticket, DateTime minUpdateDate, int customerFirmID, bool includeHiddens) { return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.ServiceError }; }
        public ResponseOfCreateAdvertisementResult SaveAdvertisement(Guid ticket, SaveAdvertisementRequest request) { return new ResponseOfCreateAdvertisementResult { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean PublishAdvertisement(Guid ticket, int adID) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean UnpublishAdvertisement(Guid ticket, int adID) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintdateTime GetDeletedApplicationList(Guid ticket, DateTime startDate, DateTime endDate) { return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintdateTime GetTagList(Guid ticket, DateTime startDate) { return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintdateTime GetDeletedTagList(Guid ticket, DateTime startDate) { return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfTag GetTagDetail(Guid ticket, int[] tagIDList) { return new ResponseOfArrayOfTag { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfSTagCv GetCvTagList(Guid ticket, DateTime startDate, DateTime endDate) { return new ResponseOfArrayOfSTagCv { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintdateTime GetEvaluationList(Guid ticket, DateTime startDate, DateTime endDate) { return new ResponseOfArrayOfKeyValueOfintdateTime { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P GetEvaluationDetail(Guid ticket, int[] applicationIDList) { return new ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfSEvaluationAttributeType GetEvaluationAttributeTypeList(Guid ticket) { return new ResponseOfArrayOfSEvaluationAttributeType { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfSEvaluationAttributeValue GetEvaluationAttributeValueList(Guid ticket) { return new ResponseOfArrayOfSEvaluationAttributeValue { Error = ErrorMessage.ServiceError }; }
        public ResponseOfint AddEvaluationAttributeValue(Guid ticket, SEvaluationAttributeValue evaluationAttributeValue) { return new ResponseOfint { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean DeleteEvaluationAttributeValue(Guid ticket, int evaluationAttributeValueID) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean SetApplicationAttribute(Guid ticket, SCvApplication[] cvApplicationList, int?[] attributeValueIDList) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean SetApplicationStatus(Guid ticket, SCvApplicationStatus[] applicationStatusList) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfboolean SetApplicationViewed(Guid ticket, SCvApplication[] cvApplicationList) { return new ResponseOfboolean { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfFirm GetFirmList(Guid ticket) { return new ResponseOfArrayOfFirm { Error = ErrorMessage.ServiceError }; }
        public ResponseOfArrayOfLogo GetLogoList(Guid ticket) { return new ResponseOfArrayOfLogo { Error = ErrorMessage.ServiceError }; }
    }
}
