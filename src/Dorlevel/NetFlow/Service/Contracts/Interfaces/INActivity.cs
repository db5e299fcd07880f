using Dorlevel.Common.Products.Enums;
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// This interface has no access modifier, so it is internal to this assembly. It extends the
    /// public INActivityBase.
    /// </summary>
    interface INActivity:INActivityBase
    {
        /// <summary>
        /// Resolves user ids within a running activity's context, so it can only be called during
        /// workflow execution.
        /// </summary>
        List<Int32> GetAllUserIdsDueAuthorization(NativeActivityContext context);

        String OrgHiyerarchy { get; set; }
        ObservableCollection<Int32> OrgGroupIDs { get; set; }
        ObservableCollection<Int32> SSOUserIDs { get; set; }

        /// <summary>
        /// Both product properties are nullable, so an activity can exist before it is tied to a
        /// product.
        /// </summary>
        SubProductType? ProductSubTypeEnum { get; set; }
        MainProductType? ProductTypeEnum { get; set; }

        Guid? ProductProjectID { get; set; }
        Int32[] CurExecRegTypeDataIDs { get; }
        Int32? CurrentSSOId { get; }

        Types.NWorkflowApprovalStatus ApprovalRequirement { get; }
    }
}
