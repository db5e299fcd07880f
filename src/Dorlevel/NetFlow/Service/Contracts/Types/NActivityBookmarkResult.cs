/*
 * Extends an activity result with the bookmark being left and the bookmark to resume next, plus a
 * log status and the current activity's info. Internal constructors build it from full execution
 * data. InstanceStatusOnly builds a status-only result with empty bookmarks. ToActivityResult
 * copies the shared fields back into a plain NActivityResult, carrying the current activity's
 * authorized SSO ids as DlgSSOIds.
 */
namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Interfaces;
    using Framework.Utils.Extensions;
    using System.Activities;

    [Serializable]
    [DataContract]
    public class NActivityBookmarkResult : NActivityResult
    {
        #region Public Properties
        /// <summary>
        /// Comes from the constructor's entryBookmark argument; InstanceStatusOnly leaves it as
        /// Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid CurrentBookmark { get; set; }

        /// <summary>
        /// Comes from the constructor's bookmarkName argument; Guid.Empty when no next bookmark
        /// exists.
        /// </summary>
        [DataMember]
        public Guid NextBookmark { get; set; }

        /// <summary>
        /// Neither constructor sets this, so it holds the enum default unless set afterward;
        /// InstanceStatusOnly sets it equal to the status it receives.
        /// </summary>
        [DataMember]
        public NWorkflowStatus LogStatus { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so data contract serialization leaves it out; only this
        /// assembly can assign it.
        /// </summary>
        public NActivityInfo CurrentActivity { get; internal set; }

        #endregion
        
        #region C.Tor
        /// <summary>
        /// With all eleven arguments this overload is chosen over the one with optional parameters,
        /// and it forwards Alive status and an empty status text.
        /// </summary>
        internal NActivityBookmarkResult(Guid instanceID, Guid entryBookmark, Guid bookmarkName, object value,
                                         int executionId, List<string> outFieldNames, string productType,
                                         NWorkflowLocation wfLocation, NWorkflowApprovalStatus aprStatus,
                                         bool forceApprovalRejectReason, string[] wfLocationPath)
            : this(instanceID,entryBookmark,bookmarkName,
                   value, executionId, outFieldNames,
                   productType, wfLocation, aprStatus,
                   forceApprovalRejectReason, wfLocationPath, 
                   NWorkflowStatus.Alive, "")
        { }

        internal NActivityBookmarkResult(Guid instanceID, Guid entryBookmark, Guid bookmarkName, object value,
                                         int executionId, List<string> outFieldNames, string productType,
                                         NWorkflowLocation wfLocation, NWorkflowApprovalStatus aprStatus,
                                         bool forceApprovalRejectReason, string[] wfLocationPath,
                                         NWorkflowStatus status = NWorkflowStatus.Alive, string statusText = "")
            : base(instanceID, value, executionId, outFieldNames,
                   status, productType, wfLocation, aprStatus,
                   forceApprovalRejectReason, wfLocationPath, statusText)
        {
            // The parameter names differ from the property names: entryBookmark becomes
            // CurrentBookmark and bookmarkName becomes NextBookmark.
            this.CurrentBookmark = entryBookmark;
            this.NextBookmark = bookmarkName;
        }
        #endregion

        /// <summary>
        /// Mevcut aktivite bilgisini set eder
        /// </summary>
        /// <param name="activityRef">Aktivite Ref</param>
        internal void SetCurrentActivityInfo(NativeActivityContext context, INActivity activityRef)
        {
            // This is the only place in this class that sets CurrentActivity; until it runs,
            // ToActivityResult falls back to an empty DlgSSOIds list.
            this.CurrentActivity = NActivityInfo.FromINActivity(context, activityRef);
        }

        /// <summary>
        /// Sadece workflow'un instance ve bileşen durum bilgilerini set eden özellik
        /// </summary>
        /// <param name="instanceID"></param>
        /// <param name="executionId"></param>
        /// <param name="productType"></param>
        /// <param name="wfLocation"></param>
        /// <param name="aprStatus"></param>
        /// <param name="forceApprovalRejectReason"></param>
        /// <param name="wfLocationPath"></param>
        /// <param name="status"></param>
        /// <param name="statusText"></param>
        /// <returns></returns>
        public static NActivityBookmarkResult InstanceStatusOnly(Guid instanceID, int? executionId, string productType,
                                                                 NWorkflowLocation wfLocation,
                                                                 NWorkflowApprovalStatus aprStatus,
                                                                 bool forceApprovalRejectReason,
                                                                 string[] wfLocationPath,
                                                                 NWorkflowStatus status,
                                                                 string statusText = "")
        {
            // Only an Error status requires a non-empty statusText; any other status may pass an
            // empty one.
            if (status == NWorkflowStatus.Error && statusText.NotAssigned())
                throw new ArgumentNullException("statusText", string.Format("Mesaj içerik parametresi, hata oluştuğunda boş gönderilemez"));

            // Both bookmarks are Guid.Empty and value and out field names are null. A null
            // executionId becomes 0 and 5 stays 5.
            return new NActivityBookmarkResult(instanceID, Guid.Empty, Guid.Empty, null,
                                                executionId.Assigned() ? executionId.Value : 0, null,
                                                productType, wfLocation, aprStatus,
                                                forceApprovalRejectReason, wfLocationPath, 
                                                status, statusText)
                                                { LogStatus = status };
        }

        /// <summary>
        /// NActivityResult objesine dönüştürür
        /// </summary>
        /// <returns></returns>
        public NActivityResult ToActivityResult()
        {
            // Bookmarks and LogStatus are dropped in the copy, and LocationPath is copied into a
            // new array. DlgSSOIds takes the current activity's AuthorizedSSOIds, or a new empty
            // list when no activity info was set.
            return new NActivityResult(this.InstanceID, this.Value, this.ExecutionId, this.OutFieldNames,
                                       this.Status, this.CurrentProductType, this.Location,
                                       this.ApprovalStatus, this.ForceApprovalRejectReason,
                                       this.LocationPath.ToArray(), this.CallStatusText)
                                       { DlgSSOIds = this.CurrentActivity.Assigned() ? this.CurrentActivity.AuthorizedSSOIds : new List<int>() };
        }
    }
}
