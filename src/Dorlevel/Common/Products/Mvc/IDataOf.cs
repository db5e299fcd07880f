namespace Dorlevel.Common.Products.Mvc
{
    /// <summary>
    /// A page of results with its paging figures (DataOf, DataOf&lt;T&gt;), as the JSON results of the web framework write it.
    /// </summary>
    public interface IDataOf
    {
        long Total { get; }

        int Page { get; }

        int PageSize { get; }

        long PageCount { get; }

        System.Collections.IEnumerable Items { get; }

        AlternativeKeyType FetchFromAlternativeKey { get; }
    }
}
