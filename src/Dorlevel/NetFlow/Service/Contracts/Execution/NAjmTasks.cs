/*
 * Connects to the AJM service through a WCF client base and turns its add and cancel task calls
 * into NAjmTaskResult values. The endpoint comes from AJMServiceAddr in WFServiceSettingsProvider.
 * The overridden message methods supply the texts the base class uses for a missing endpoint and
 * for closing, closed and faulted connections. Each public method gives Call two callbacks: one
 * that maps the proxy's reply and one that turns the error message into an Error result.
 */
using Dorlevel.NetFlow.Service.Contracts.Settings;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.AJM.Contracts;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    public class NAjmTasks : NWcfClientConnectBase<INAjmService, NAjmTasks>
    {
        #region Protected Methods

        protected override string GetEndPointAddress()
        {
            return WFServiceSettingsProvider.WFServiceSettings.AJMServiceAddr;
        }

        protected override string GetClientConnAddrKey()
        {
            return string.Empty;
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return "AJM servisi bağlantı noktası bilgisi bulunamadı.";
        }

        protected override string Msg_ServiceClosing()
        {
            return "AJM servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "AJM servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "AJM servis bağlantısında hata..";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// TaskId and the status text are copied from the proxy's reply, and any CallStatus other
        /// than OK becomes NAjmTaskStatus.Error. If the error callback runs instead, TaskId keeps
        /// its default and StatusText carries the error message.
        /// </summary>
        public NAjmTaskResult AddTask(NAjmTaskInfo taskInfo, NAjmTaskSettingsBase settings)
        {
            // Stays null unless one of the two callbacks given to Call runs.
            NAjmTaskResult result = null;

            Call(proxy => { var callResult = proxy.AddAjmTask(taskInfo, settings); result = new NAjmTaskResult { TaskId = callResult.TaskId, Status = callResult.CallStatus == Dorlevel.Framework.Service.NServiceCallStatus.OK ? NAjmTaskStatus.OK : NAjmTaskStatus.Error, StatusText = callResult.CallStatusText }; }, error => result = new NAjmTaskResult
            {
                Status = NAjmTaskStatus.Error,
                StatusText = error.Message
            });

            return result;
        }

        /// <summary>
        /// Maps the reply the same way as AddTask, but sends only the task id to the service.
        /// </summary>
        public NAjmTaskResult CancelTask(int taskId)
        {
            NAjmTaskResult result = null;

            Call(proxy => { var callResult = proxy.CancelAjmTask(taskId); result = new NAjmTaskResult { TaskId = callResult.TaskId, Status = callResult.CallStatus == Dorlevel.Framework.Service.NServiceCallStatus.OK ? NAjmTaskStatus.OK : NAjmTaskStatus.Error, StatusText = callResult.CallStatusText }; }, error => result = new NAjmTaskResult
            {
                Status = NAjmTaskStatus.Error,
                StatusText = error.Message
            });

            return result;
        }

        #endregion
    }
}
