using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    public sealed class NAjmSQLExecuteReturn : NAjmExecuteReturn
    {
        protected override void Execute(NAjmExecArgs args)
        {
            NAjmExecuteHelper.SQL.ExecuteCommand(args.Persister, args.TaskParams);
        }

        /// <summary>
        /// Runs the same helper as NAjmSQLExecuteTask. A retry adds no parameters of its own.
        /// </summary>
        protected override void PrepareParamsForRetry(Dictionary<string, object> taskParams) { }
    }
}
