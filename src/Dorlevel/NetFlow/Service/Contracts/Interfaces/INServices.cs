using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Service;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Types.Log;
using System;
using System.ServiceModel;
using System.Activities;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    #region contracts
    /// <summary>
    /// Main workflow service contract. Operation names must stay unique, because WCF does not allow
    /// overloaded operations in one contract.
    /// </summary>
    [ServiceContract]
    public interface INWFService
    {
        [OperationContract]
        NServiceCallResult VersionInfo();

        /// <summary>
        /// executionDescription defaults to an empty string and queryString to null. Callers may
        /// omit both.
        /// </summary>
        [OperationContract]
        NActivityResult StartById(int id, int ssoUserId, NWorkflowLocation wfLocation, string executionDescription = "", WFQueryString queryString = null);

        [OperationContract]
        NActivityResult Get(Guid instanceId, int ssoUserId, NWorkflowLocation wfLocation, WFQueryString queryString = null);

        /// <summary>
        /// executionID and approvalState identify which pending step is being answered.
        /// cancelRejectReason accompanies a reject or cancel state.
        /// </summary>
        [OperationContract]
        NActivityResult GetNext(Guid instanceId, int ssoUserId, int executionID, NWorkflowLocation wfLocation, NWorkflowApprovalState approvalState, string cancelRejectReason, WFQueryString queryString = null);

        [OperationContract]
        NActivityResult Terminate(Guid instanceId, int ssoUserId);

        [OperationContract]
        NStorageInfoResult GetWFInfo(int ssoUserId, int storageId);

        [OperationContract]
        NStorageInfoResult GetAuthorizedWFs(int ssoUserId);

        [OperationContract]
        NExecutingProcessFlowResult GetStartedWFs(int ssoUserId);

        [OperationContract]
        NExecutingProcessFlowResult GetWFsPendingApproval(int approverSSOId);

        /// <summary>
        /// Workflow type data arrives as a raw byte array together with the product and project it
        /// is registered under.
        /// </summary>
        [OperationContract]
        NServiceCallResult RegisterTypeData( MainProductType  productType, SubProductType? productSubType, Guid  projectID, String  projectName, NWorkFlowType  wfType, Byte[]  typeData);

        [OperationContract]
        NLogResult GetLogById(int ssoUserId, int Id, bool fetchDetails = false);

        [OperationContract]
        NLogResult GetLogByInstanceId(int ssoUserId, Guid instanceId, bool fetchDetails = false);

        /// <summary>
        /// Results are paged by pageId and pageSize. By default only master rows are fetched.
        /// </summary>
        [OperationContract]
        NLogResult GetLog(int ssoUserId, int pageId, int pageSize, NLogCriteria logCriteria, NLogFetchType fetchType = NLogFetchType.MasterOnly );

        [OperationContract]
        NServiceCallResult RefreshDelegations();

        [OperationContract]
        NServiceCallResult RegisterOrgProviderEndPoint(MainProductType mProductType, String description, String endPoint);


        /// <summary>
        /// The provider is identified by product type alone, so there is at most one endpoint per
        /// MainProductType to remove.
        /// </summary>
        [OperationContract]
        NServiceCallResult UnRegisterOrgProviderEndPoint(MainProductType mProductType);

    }
    #endregion
}
