using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Enums.Graph;

namespace Dorlevel.HR.DTO.Graph
{
    public class ApprovalGraphDataProviderDTO : GraphDataProviderDTO<ApprovalGraphNodeDTO>
    {
        /// <summary>
        /// ProcessObjectId is read together with ProcessType, in addition to the base graph data.
        /// </summary>
        public int ProcessObjectId { get; set; }
        public ApprovalProcessTypeEnum ProcessType { get; set; }
    }
}
