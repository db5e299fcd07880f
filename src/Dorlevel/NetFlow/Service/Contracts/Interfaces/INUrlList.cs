namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Marks a class of a workflow library whose fields list its pages (URL definitions); NTypeDataRegister reads them into the type cache.
    /// </summary>
    public interface INUrlList
    {
    }
}
