using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Values are implicit (UpToDate = 0, Expired = 1). Reordering them changes serialized numbers.
    /// </summary>
    [Serializable]
    public enum NRegTypeDataStatus
    {
        UpToDate,
        Expired
    }
}
