namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{ 
    /// <summary>
    /// Implementations report whether the range carries any bounds.
    /// </summary>
    public interface INLogRange
    {
        bool IsEmpty();
    }
}
