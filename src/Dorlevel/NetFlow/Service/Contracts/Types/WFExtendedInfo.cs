using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    public class WFExtendedInfo : ICloneable
    {
        /// <summary>
        /// Per-instance workflow context. Nullable IDs stay null until assigned.
        /// </summary>
        public WFExtendedInfo()
        {
            this.ForceUpdateSSOIdInfo = false;
        }

        public bool ForceUpdateSSOIdInfo { get; set; }

        public Guid InstanceId { get; set; }

        public int[] ExecRegTypeDataIDs { get; set; }

        public int StorageID { get; set; }

        public int InitSSOID { get; set; }

        public int? PrvSsoID { get; set; }

        public int SsoID { get; set; }

        public Guid? CurrentBookmark { get; set; }

        public Guid? NextBookmark { get; set; }

        public int? LogMasterID { get; set; }

        public string CancelRejectReason { get; set; }

        public NWorkflowApprovalState ApprovalState { get; set; }

        public NWorkflowApprovalState PreviousApprovalState { get; set; }

        public bool IsNextStepCall { get; set; }

        public int? CurrentExecutionID { get; set; }

        public object Clone()
        {
            return new WFExtendedInfo() 
            {
                StorageID = this.StorageID,
                InitSSOID = this.InitSSOID,
                PrvSsoID = this.PrvSsoID,
                SsoID = this.SsoID,
                ExecRegTypeDataIDs = this.ExecRegTypeDataIDs,
                CurrentBookmark = this.CurrentBookmark,
                NextBookmark = this.NextBookmark,
                LogMasterID = this.LogMasterID,
                ApprovalState = this.ApprovalState,
                PreviousApprovalState = this.PreviousApprovalState,
                IsNextStepCall = this.IsNextStepCall,
                CancelRejectReason = this.CancelRejectReason,
                CurrentExecutionID = this.CurrentExecutionID
            };
        }
    }
}
