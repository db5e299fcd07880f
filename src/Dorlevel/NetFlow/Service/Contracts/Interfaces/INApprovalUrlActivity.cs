using System;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Internal because it has no access modifier. It inherits Url and the product members through
    /// INUrlActivity.
    /// </summary>
    interface INApprovalUrlActivity:INUrlActivity
    { 
        String HashCode { get; set; }
        String OwnerHashCode { get; set; }
        String OwnerStepInfo { get; set; }
        bool ForceCancelRejectReason { get; set; }
    }
}
