using System.Collections;

namespace Dorlevel.Common.Products.Mvc
{
    public class DataOf : IDataOf
    {
        public long Total { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Ceiling division as in DataOf&lt;T&gt;: Total 41 with PageSize 10 gives 5. PageSize 0
        /// gives 0.
        /// </summary>
        public long PageCount
            =>
                PageSize == 0 ? 0 : Total % PageSize != 0 ? Total / PageSize + 1 : Total / PageSize;

        public ICollection Items { get; set; }
        System.Collections.IEnumerable IDataOf.Items => Items;
        public AlternativeKeyType FetchFromAlternativeKey { get; set; }
    }
}
