using System;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Unlike the other activity contracts, this interface is public and does not extend
    /// INActivityBase.
    /// </summary>
    public interface INAjmActivity
    {
        String TaskTypeKey { get; set; }
        String TaskTypeName { get; set; }

        bool RequiresDBConnection { get; set; }
    }
}
