namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    /// <summary>
    /// Adds no members to NAjmExecuteBase; SQL tasks derive from it.
    /// </summary>
    public abstract class NAjmExecuteTask : NAjmExecuteBase
    {

    }
}
