using System.Collections;

namespace Dorlevel.Common.Products.Mvc
{
    /// <summary>
    /// Sayfalı veri (DataOf, DataOf&lt;T&gt;): JSON sonuçları (NJsonResult, NJsonDataOfResult) bunu yazar
    /// </summary>
    public interface IDataOf
    {
        long Total { get; }

        int Page { get; }

        int PageSize { get; }

        long PageCount { get; }

        IEnumerable Items { get; }

        AlternativeKeyType FetchFromAlternativeKey { get; }
    }
}
