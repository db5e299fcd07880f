using Dorlevel.NetFlow.Service.Contracts.Types;
using System.ServiceModel;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// WCF contract for the organisation provider.
    /// </summary>
    [ServiceContract]
    public interface INWFOrgProviderService
    {
        [OperationContract]
        NWFOrgGroupResult GetGroupsById(int[] groupIds, bool fetchUserIDs = false);

        [OperationContract]
        NWFOrgGroupResult GetGroups(int? ssoId, bool fetchUserIDs = false);

        [OperationContract]
        NWFOrgHierarchyResult GetNodes(int ssoId);

        [OperationContract]
        NWFOrgHierarchyResult GetSiblings(int ssoId);

        /// <summary>
        /// UpLevel is a byte, so it is limited to 0..255.
        /// </summary>
        [OperationContract]
        NWFOrgHierarchyResult GetParents(int ssoId, byte UpLevel = 1);

        [OperationContract]
        NWFOrgHierarchyStringResult GetParentTerm();

        [OperationContract]
        NWFOrgHierarchyStringResult GetSiblingTerm();
    }
}
