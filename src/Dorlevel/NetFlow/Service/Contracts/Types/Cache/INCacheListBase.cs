using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
    /// <summary>
    /// Shared members of cached list entries.
    /// </summary>
    public interface INCacheListBase
    {
        String TypeName { get; set; }
        String Category { get; set; }

    }
}
