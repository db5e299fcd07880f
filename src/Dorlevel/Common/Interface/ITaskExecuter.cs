namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Runs a task from its settings alone and returns the outcome instead of throwing.
    /// </summary>
    public interface ITaskExecuter
    {
        ITaskExecuteResult Run(ITaskSettings pTaskSettings);
    }
}
