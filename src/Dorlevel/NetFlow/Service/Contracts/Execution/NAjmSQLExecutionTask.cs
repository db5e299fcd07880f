using Dorlevel.Framework.AJM.Contracts;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    /// <summary>
    /// Runs the task's SQL through the shared helper with this run's persister.
    /// </summary>
    public sealed class NAjmSQLExecuteTask : NAjmExecuteTask
    {
        protected override void Execute(NAjmExecArgs args)
        {
            NAjmExecuteHelper.SQL.ExecuteCommand(args.Persister, args.TaskParams);
        }
    }
}
