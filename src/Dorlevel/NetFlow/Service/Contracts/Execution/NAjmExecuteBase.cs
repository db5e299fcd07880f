/*
 * Base for scheduled job handlers. The scheduler's call through INAjmExecute goes to
 * Internal_Execute, which copies the task parameters a subclass accepts into fresh arguments, runs
 * validation and hands the result to the abstract Execute. Subclasses change this flow by
 * overriding the filter, the validator or Internal_Execute itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    public abstract class NAjmExecuteBase : INAjmExecute
    {
        protected abstract void Execute(NAjmExecArgs args);

        protected virtual void ValidateParams(NReadOnlyDictionary<string, object> taskParams) { }

        protected virtual bool AllowAddAsNewParam(string prm) { return true; }

        protected virtual void Internal_Execute(NAjmExecArgs args)
        {
            //sadece gerekli parametreleri gönderiyoruz.
            var newPrms = new Dictionary<string, object>();
            // Keys rejected by AllowAddAsNewParam are dropped, and every other key keeps its
            // original value.
            args.TaskParams.Keys.ToList().ForEach(k => { if (!this.AllowAddAsNewParam(k)) { return; } newPrms.Add(k, args.TaskParams[k]); });

            // Validation sees the full, unfiltered parameter set and runs before Execute, so a
            // validator that throws stops the job.
            this.ValidateParams(args.TaskParams);

            var newArgs = new NAjmExecArgs(args.TaskId, args.JobId, args.Persister, args.SSOId, newPrms);
            this.Execute(newArgs);
        }

        /// <summary>
        /// İşlem bitince akış servis adresine geri dönüş yapmak gerek
        /// Görev içeriğinden iş akış bilgileri çıkartılıyor
        /// </summary>
        protected static void ExtractParams(NAjmExecArgs args, out Guid wfInstID, out int? execID, out int? maxResumeRetry)
        {
            // Missing keys yield Guid.Empty or null; a present value must already be a boxed Guid
            // or int, because these casts do not convert.
            wfInstID = args.TaskParams.ContainsKey("WFID")
                ? (Guid)args.TaskParams["WFID"]
                : Guid.Empty;

            execID = args.TaskParams.ContainsKey("WFExecID")
                ? (int?)args.TaskParams["WFExecID"]
                : null;

            maxResumeRetry = args.TaskParams.ContainsKey(WFConstants.Const_AjmMaxResumeRetry)
                ? (int?)args.TaskParams[WFConstants.Const_AjmMaxResumeRetry]
                : null;
        }

        void INAjmExecute.Execute(NAjmExecArgs args)
        {
            Internal_Execute(args);
        }
    }
}
