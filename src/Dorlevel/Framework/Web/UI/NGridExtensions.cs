using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Common.Products.Mvc;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq;

namespace Dorlevel.Framework.Web.UI
{
    public static partial class NGridExtensions
    {
        /// <summary>
        ///  Seçili INFilterDescriptor collection'unu NCriteria'ya çevir
        /// </summary>
        public static NCriteria ToNCriteria(this IList<INFilterDescriptor> descriptors, NFilterLogicalOperator logicalOperator = NFilterLogicalOperator.And)
        {
            // The cast picks the IEnumerable overload instead of calling this method again.
            if (descriptors.Assigned())
                return ToNCriteria((IEnumerable<INFilterDescriptor>)descriptors, logicalOperator);

            // Unassigned input gives null, not empty criteria.
            return null;
        }

        public static IList<NOrder> ToNOrderList(this IList<NSortDescriptor> sortingList)
        {
            // Stays null when sortingList is not Assigned, so callers get null rather than an
            // empty list.
            List<NOrder> result = null;

            if (sortingList.Assigned())
            {
                result = new List<NOrder>();
                sortingList.ToList().ForEach(s => { result.Add(ToNOrder(s)); });
            }

            return result;
        }
    }
}
