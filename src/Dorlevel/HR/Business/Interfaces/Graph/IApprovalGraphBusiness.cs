using Dorlevel.HR.DTO.Graph;

namespace Dorlevel.HR.Business.Interfaces.Graph
{
    public interface IApprovalGraphBusiness : IGraphBaseBusiness<ApprovalGraphDataProviderDTO, ApprovalGraphNodeDTO>
    {
    }
}
