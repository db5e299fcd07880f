/*
 * Wraps the AJM WCF service contract for callers: each public method forwards its arguments
 * unchanged to the same-named proxy operation inside Call and returns that operation's result. The
 * error callback given to Call turns a failure into a result of the method's own return type, with
 * status ExceptionOccured and the error's message, so callers check a status instead of catching.
 * The endpoint address lives in one static field shared by every instance, so
 * SetServiceEndpointAddress must run before the first call that needs an address.
 */
namespace Dorlevel.Framework.AJM.Contracts.Client {
    using System;
    using System.Collections.Generic;
    using Dorlevel.Framework.Core.DataAccess.Criteria;
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.Service.Client;
    using Dorlevel.Framework.AJM.Contracts.ServiceResults;

    /// <summary>
    /// Names INAjmService as the contract whose operations the proxy passed into Call exposes.
    /// </summary>
    public class NAjmServiceClient : Dorlevel.Framework.Service.Client.NWcfClientConnectBase<INAjmService, NAjmServiceClient> {

        /// <summary>
        /// Servis adresi.
        /// </summary>
        private static string _serviceEndpointAddress = string.Empty;

        /// <summary>
        /// Returns an empty key; the address this client uses is the one GetEndPointAddress returns
        /// from the static field.
        /// </summary>
        protected override string GetClientConnAddrKey() {
            return string.Empty;
        }

        protected override string GetEndPointAddress() {
            // Both null and empty count as unset, so setting the address to null or "" leaves
            // every later lookup throwing.
            if (string.IsNullOrEmpty(_serviceEndpointAddress))
                throw new Exception("Servis adres bilgisini giriniz.\r\nSetServiceEndpointAddress methodu kullanılmalıdır.");

            return _serviceEndpointAddress;
        }

        protected override string Msg_EndPointNotFoundException() {
            // The key placeholder is filled with an empty string, matching the empty key returned
            // by GetClientConnAddrKey.
            return string.Format("'{0}' anahtarlı Ajm servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.", "");
        }

        protected override string Msg_ServiceClosing() {
            return "Ajm servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed() {
            return "Ajm servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted() {
            return "Ajm servis bağlantısında hata..";
        }

        /// <summary>
        /// Endpoint adresini set eder.
        /// </summary>
        public static void SetServiceEndpointAddress(string address) {
            // Takes the value as given; it is checked only when GetEndPointAddress reads it.
            _serviceEndpointAddress = address;
        }

        public NServiceCallResult AddAjmTask(NAjmTaskInfo taskInfo, NAjmTaskSettingsBase settings) {
            // Set by whichever callback runs; if Call runs neither, null is returned, and the same
            // holds for every method below.
            NServiceCallResult result = null;

            Call(proxy =>
            {
                result = proxy.AddAjmTask(taskInfo, settings);
            }, error =>
            {
                // Keeps only the error's message, not its type or stack trace.
                result = new NServiceCallResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public NServiceCallResult CancelAjmTask(int taskID) {
            NServiceCallResult result = null;

            Call(proxy =>
            {
                result = proxy.CancelAjmTask(taskID);
            },
            error =>
            {
                result = new NServiceCallResult(NServiceCallStatus.ExceptionOccured, error.Message);
            });

            return result;
        }

        public NServiceCallResult DeleteAjmTask(int taskID) {
            NServiceCallResult result = null;

            Call(proxy =>
            {
                result = proxy.DeleteAjmTask(taskID);
            },
            error =>
            {
                result = new NServiceCallResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        /// <summary>
        /// The date and filters default to null and are passed to the service as null when omitted.
        /// </summary>
        public AjmTaskStoreListServiceResult GetAjmTasks(int userID, DateTime? startDTFrom = null, NAjmTaskExecParamFilter[] execParamfilters = null) {
            AjmTaskStoreListServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTasks(userID, startDTFrom, execParamfilters);
            },
            error =>
            {
                // A failed call yields a list result whose AjmTaskStoreDTOList is null, because
                // the status-and-message constructor sets no list.
                result = new AjmTaskStoreListServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        /// <summary>
        /// Page, page size and sort list go to the service unchanged; the client checks none of
        /// them.
        /// </summary>
        public AjmTaskStoreListServiceResult GetAjmTaskListWPaging(NCriteria criteria, int page, int pageSize, IList<NOrder> sortingList) {
            AjmTaskStoreListServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTaskListWPaging(criteria, page, pageSize, sortingList);
            },
            error =>
            {
                result = new AjmTaskStoreListServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public AjmTaskStoreServiceResult GetAjmTask(int taskID) {
            AjmTaskStoreServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTask(taskID);
            }, error =>
            {
                result = new AjmTaskStoreServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public AjmJobStoreListServiceResult GetAjmTaskHistory(int taskID) {
            AjmJobStoreListServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTaskHistory(taskID);
            },
            error =>
            {
                result = new AjmJobStoreListServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public AjmJobStoreServiceResult GetAjmTaskNextExecution(int taskID) {
            AjmJobStoreServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTaskNextExecution(taskID);
            },
            error =>
            {
                result = new AjmJobStoreServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public AjmJobStoreListServiceResult GetAjmTaskNextExecutions(int taskID) {
            AjmJobStoreListServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTaskNextExecutions(taskID);
            },
            error =>
            {
                result = new AjmJobStoreListServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }

        public AjmJobStoreListServiceResult GetAjmTaskSchedule(int taskID) {
            AjmJobStoreListServiceResult result = null;

            Call(proxy =>
            {
                result = proxy.GetAjmTaskSchedule(taskID);
            },
            error =>
            {
                result = new AjmJobStoreListServiceResult(NServiceCallStatus.ExceptionOccured, error.Message);
                
            });

            return result;
        }

        /// <summary>
        /// Both ids are passed on as given; nothing here checks that the job belongs to the task.
        /// </summary>
        public NServiceCallResult DeleteAjmJob(int taskID, int jobID) {
            NServiceCallResult result = null;

            Call(proxy =>
            {
                result = proxy.DeleteAjmJob(taskID, jobID);
            },
            error =>
            {
                result = new NServiceCallResult(NServiceCallStatus.ExceptionOccured, error.Message);

            });

            return result;
        }
    }
}
