using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Mvc
{
    public class DataOf<T> : IDataOf
    {
        public DataOf()
        {
        }

        /// <summary>
        /// When items is not Assigned, every property keeps its default and Items stays null.
        /// Otherwise all items form a single page.
        /// </summary>
        public DataOf(IEnumerable<T> items)
        {
            if (!items.Assigned())
                return;

            Total = items.Count();
            Page = 1;
            PageSize = items.Count();
            Items = new Collection<T>();

            foreach (var o in items) Items.Add(o);
        }

        public DataOf(int page, int pageSize, long total, IEnumerable<T> items)
        {
            if (!items.Assigned())
                return;

            Total = total;
            Page = page;
            PageSize = pageSize;
            Items = new Collection<T>();

            foreach (var o in items) Items.Add(o);
        }

        public long Total { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Ceiling division: Total 45 with PageSize 20 gives 3 pages. PageSize 0 gives 0 instead of
        /// dividing by zero.
        /// </summary>
        public long PageCount
            =>
                PageSize == 0 ? 0 : Total % PageSize != 0 ? Total / PageSize + 1 : Total / PageSize;

        public ICollection<T> Items { get; set; }
        System.Collections.IEnumerable IDataOf.Items => Items;
        public bool HasFilter { get; set; }
        public AlternativeKeyType FetchFromAlternativeKey { get; set; }
    }

}
