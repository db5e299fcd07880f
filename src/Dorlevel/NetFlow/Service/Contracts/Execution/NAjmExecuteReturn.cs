/*
 * Runs a job and then reports back to a workflow service by resuming the workflow instance named
 * in the task parameters. Internal_Execute runs the job only on the first attempt, then calls
 * TryProcessFlowCall in a finally block. If the resume call fails, a one-off task of the same
 * concrete class is scheduled with a higher resume count and a doubling delay. That task's run
 * skips the job and only retries the callback.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    /// <summary>
    /// İşlem bitince akış servis adresine geri dönüş yapar
    /// </summary>
    public abstract class NAjmExecuteReturn : NAjmExecuteBase
    {
        protected abstract void PrepareParamsForRetry(Dictionary<string, object> taskParams);

        protected void TryProcessFlowCall(Guid wfInstID, int? execID, int ssoUserID, int? maxResumeRetry, int? curResumeCount, bool requiresPersister)
        {
            curResumeCount = curResumeCount ?? 0;
            using (var pf = CreateProcessFlow())
            {
                var result = DoProcessFlowCall(pf, wfInstID, execID, ssoUserID);
                if (result.CallStatus != NServiceCallStatus.Success)
                {
                    curResumeCount += 1;

                    // A null maxResumeRetry makes this lifted comparison false, so no limit
                    // applies. With a limit of 3, failures at counts 0, 1 and 2 schedule retries 1
                    // to 3, and a failure on retry 3 raises the count to 4 and stops.
                    if (maxResumeRetry < curResumeCount)
                    {
                        NTrace.Instance().Error($"İş akış geri dönüşü servis bağlantı hata sayısı '{maxResumeRetry}' değerini aştı. İptal ediliyor.");
                        return;
                    }

                    NTrace.Instance().Info($"İş akış {curResumeCount}. geri dönüş denemesi için parametreler oluşturuluyor");

                    var newPrms = new Dictionary<string, object>();
                    newPrms.Add("WFID", wfInstID);
                    // The execution id returned by the failed call is passed on, not the one this
                    // attempt started with.
                    newPrms.Add("WFExecID", result.ExecutionId);
                    newPrms.Add(WFConstants.Const_AjmMaxResumeRetry, maxResumeRetry);
                    newPrms.Add(WFConstants.WF_AjmResumeCount, curResumeCount.Value);

                    // Subclasses add whatever their own retry run needs to this same dictionary.
                    PrepareParamsForRetry(newPrms);

                    NTrace.Instance().Info($"İş akış {curResumeCount}. geri dönüş denemesi için görev oluşturuluyor");

                    // Naming this.GetType() makes the scheduler run the same concrete subclass for
                    // the retry.
                    var taskInfo = new NAjmTaskInfo()
                    {
                        AsmQualifiedBaseTypeName = typeof(NAjmExecuteReturn).AssemblyQualifiedName,
                        AsmQualifiedTypeName = this.GetType().AssemblyQualifiedName,
                        RequiresDBConnection = requiresPersister,
                        UserID = ssoUserID,
                        ExecutionParams = newPrms
                    };

                    // The delay is in whole minutes: count 1 gives 2/2 = 1, and count 3 gives 8/2
                    // = 4.
                    var timeSpanM = Convert.ToInt32(Math.Pow(2, (double)curResumeCount)) / 2;  // 1, 2, 4, 8, 16...
                    var startDT = DateTime.Now.AddMinutes(timeSpanM);

                    var setting = NAjmTaskRecurrence.ExSettings(
                        NAjmTaskRecurrence.Once(startDT), 
                        requestRecovery: true, 
                        misfireInstruction: NAjmTaskSettingsBase.MisFireInstruction.FireOnceNow, 
                        execLimit: 0, 
                        execLimitUnit:NAjmTaskSettingsBase.TaskExecutionLimitUnit.ExecutionCount);

                    using (var taskMngr = new NAjmTasks())
                        taskMngr.AddTask(taskInfo, setting);

                    NTrace.Instance().Info($"İş akış geri dönüş denemesi @'{startDT}' çalıştırılmak üzere oluşturuldu");
                }
            }
        }

        protected NProcessFlow CreateProcessFlow()
        {
            var pf = new NProcessFlow();
            // An existing connection is reused, and the caller owns disposal of the returned
            // object.
            if (!pf.CheckIfConnected())
                pf.Connect();
            return pf;
        }

        protected int? GetCurrentResumeCount(NAjmExecArgs args)
        {
            // Null marks the first run rather than a scheduled retry.
            return args.TaskParams.ContainsKey(WFConstants.WF_AjmResumeCount)
                ? (int?)args.TaskParams[WFConstants.WF_AjmResumeCount]
                : null;
        }

        protected virtual NActivityResult DoProcessFlowCall(NProcessFlow pf, Guid wfInstID, int? execID, int ssoUserID)
        {
            // execID.Value throws if execID is null, so callers must pass an id.
            return pf.ResumeNext(wfInstID, execID.Value, ssoUserID, wfLocation: NWorkflowLocation.AtService);
        }

        protected override void Internal_Execute(NAjmExecArgs args)
        {
            var curResumeCount = GetCurrentResumeCount(args);
            int? maxResumeRetry = null;
            Guid wfInstID;
            int? execID;

            //cağırıldıgı yere parametreleri geri gondermek icin gerekli bilgiler
            NAjmExecuteBase.ExtractParams(args, out wfInstID, out execID, out maxResumeRetry);

            try
            {
                // Retry runs carry a resume count and skip the job itself, repeating only the
                // callback.
                if (!curResumeCount.Assigned())
                {
                    base.Internal_Execute(args);
                }
            }
            finally
            {
                // Because this sits in finally, the callback is attempted even when the job
                // throws, and the exception still propagates afterwards.
                if (wfInstID.Assigned() && execID.Assigned())
                    TryProcessFlowCall(wfInstID, execID, args.SSOId, maxResumeRetry, curResumeCount, args.Persister.Assigned());
            }
        }

        protected override bool AllowAddAsNewParam(string prm)
        {
            // The workflow routing keys are withheld from Execute's parameters and are read
            // separately through ExtractParams.
            return prm != "WFID"
                && prm != "WFExecID"
                && prm != WFConstants.Const_AjmMaxResumeRetry;
        }
    }
}
