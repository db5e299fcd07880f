using System;
using System.Collections.Generic;
using System.Linq;
using ValvaTia.Shared.Models;

namespace ValvaTia.Shared.Extensions
{
    public static class TreeExtensions
    {
        /// <summary>
        /// Düz listeden (kimlik, üst kimlik) ağaç kurar; kökler üst kimliği <paramref name="rootId"/> olanlardır.
        /// </summary>
        public static IEnumerable<TreeItem<T>> BuildTree<T, K>(this IEnumerable<T> collection, Func<T, K> idSelector, Func<T, K> parentIdSelector, K rootId = default)
        {
            var items = collection.ToList();
            foreach (var item in items.Where(c => EqualityComparer<K>.Default.Equals(parentIdSelector(c), rootId)))
            {
                var id = idSelector(item);
                yield return new TreeItem<T>
                {
                    Item = item,
                    Children = EqualityComparer<K>.Default.Equals(id, rootId)
                        ? Enumerable.Empty<TreeItem<T>>()
                        : items.BuildTree(idSelector, parentIdSelector, id).ToList()
                };
            }
        }
    }
}
