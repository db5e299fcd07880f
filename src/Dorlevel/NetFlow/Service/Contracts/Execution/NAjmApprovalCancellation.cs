using System;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types;
using System.Collections.Generic;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    /// <summary>
    /// Tarihi gecen onaylari iptal etmek icin kullanilacak
    /// </summary>
    public sealed class NAjmApprovalCancellation : NAjmExecuteReturn
    {
        /// <summary>
        /// Per-run values filled by ValidateParams. Each is an empty string when its parameter is
        /// absent.
        /// </summary>
        private string cancellationReason = string.Empty,
                       autoExpireTime = string.Empty,
                       autoExpireTimeUnit = string.Empty;
        private const string defaultCancellationMsg = "İş akış onayı {0} {1} süresi içerisinde tamamlanmadığı için otomatik iptal edilmiştir.";

        /// <summary>
        /// Only non-empty values are written back so the retry sees the same settings.
        /// Dictionary.Add throws if the key is already present.
        /// </summary>
        protected override void PrepareParamsForRetry(Dictionary<string, object> taskParams)
        {
            if (autoExpireTime.Assigned()) taskParams.Add(WFConstants.WF_ApprovalAutoExpireTime, autoExpireTime);
            if (autoExpireTimeUnit.Assigned()) taskParams.Add(WFConstants.WF_ApprovalAutoExpireTimeUnit, autoExpireTimeUnit);
            if (cancellationReason.Assigned()) taskParams.Add(WFConstants.WF_ApprovalCancellationReason, cancellationReason);
        }

        /// <summary>
        /// The three optional parameters are read before base validation runs. Any value is turned
        /// into a string.
        /// </summary>
        protected override void ValidateParams(NReadOnlyDictionary<string, object> taskParams)
        {
            this.autoExpireTime = taskParams.ContainsKey(WFConstants.WF_ApprovalAutoExpireTime) ? Convert.ToString(taskParams[WFConstants.WF_ApprovalAutoExpireTime]) : string.Empty;
            this.autoExpireTimeUnit = taskParams.ContainsKey(WFConstants.WF_ApprovalAutoExpireTimeUnit) ? Convert.ToString(taskParams[WFConstants.WF_ApprovalAutoExpireTimeUnit]) : string.Empty;
            this.cancellationReason = taskParams.ContainsKey(WFConstants.WF_ApprovalCancellationReason) ? Convert.ToString(taskParams[WFConstants.WF_ApprovalCancellationReason]) : string.Empty;

            base.ValidateParams(taskParams);
        }

        protected override NActivityResult DoProcessFlowCall(NProcessFlow pf, Guid wfInstID, int? execID, int ssoUserID)
        {
            // A blank or whitespace-only reason falls back to the default text, with time then
            // unit. For example, time "2" gives "onayı 2 <unit> süresi".
            var reason = cancellationReason.Trim().Assigned() ? cancellationReason : string.Format(defaultCancellationMsg, autoExpireTime, autoExpireTimeUnit);

            NTrace.Instance().Info($"İş akış onay iptali çağırılıyor. Sebep : {Environment.NewLine}{reason}");
            // execID must have a value here; .Value throws InvalidOperationException on null.
            var result = pf.ApprovalCancel(wfInstID, execID.Value, ssoUserID, reason, NWorkflowLocation.AtWebUI);

            if (result.CallStatus == NServiceCallStatus.Success)
                NTrace.Instance().Info("İş akış onay iptali başarılı.");
            else
                NTrace.Instance().Error("İş akış onay iptalinde hata : " + result.CallStatusText);

            // The result goes back whatever its status; a failure is only traced.
            return result;
        }

        protected override void Internal_Execute(NAjmExecArgs args)
        {
            var curResumeCount = GetCurrentResumeCount(args);
            int? maxResumeRetry = null;
            Guid wfInstID;
            int? execID;

            //cagırıldıgı yere parametreleri geri gondermek icin gerekli bilgiler
            NAjmExecuteBase.ExtractParams(args, out wfInstID, out execID, out maxResumeRetry);
            // Must run before TryProcessFlowCall, because DoProcessFlowCall reads the fields it
            // sets.
            this.ValidateParams(args.TaskParams);
            this.TryProcessFlowCall(wfInstID, execID, args.SSOId, maxResumeRetry, curResumeCount, false);
        }

        //dikkat bu metod çağırılmadı.
        protected override void Execute(NAjmExecArgs args) { }

        /// <summary>
        /// Every parameter name is accepted as a new parameter.
        /// </summary>
        protected override bool AllowAddAsNewParam(string prm) { return true; }
    }
}
