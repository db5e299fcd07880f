using System;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// Values are implicit (IIS = 0, WFService = 1). Inserting a member ahead of another renumbers
    /// it, and that changes any value already serialized as a number.
    /// </summary>
    [Serializable]
    public enum AllowedProcess
    {
        IIS,
        WFService
    }
}
