using Dorlevel.HR.DTO.Graph;

namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// A business that builds the content of a graph from its data provider.
    /// </summary>
    public interface IGraphBaseBusiness<TDataProvider, TNode>
    {
        GraphDataResultDTO Build(TDataProvider dataProvider);
    }
}
