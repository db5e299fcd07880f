using System;
using System.Linq;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Lib.Extensions
{
    public static class FilterExtensions
    {
        /// <summary>
        /// A null filter means root level only. ExpandLevelFull overrides Expand and ExpandLevel.
        /// Otherwise, ExpandLevel above 0 and a non-empty Expand together pick one of four
        /// statuses.
        /// </summary>
        public static ExpandStatus GetExpandStatus(this IExpandable filter)
        {
            if (filter == null)
            {
                return ExpandStatus.ExpandRootLevel;
            }

            if (filter.ExpandLevelFull)
            {
                return ExpandStatus.ExpandLevelFull;
            }

            var hasExpandBinding = filter.Expand != null && filter.Expand.Any();
            var hasExpandLevelBinding = filter.ExpandLevel > 0;

            if (!hasExpandLevelBinding)
            {
                return hasExpandBinding ? ExpandStatus.ExpandSomeChildsWithoutExpandLevel : ExpandStatus.ExpandRootLevel;
            }
            else
            {
                return hasExpandBinding ? ExpandStatus.ExpandSomeChildsWithExpandLevel : ExpandStatus.ExpandAllChildsWithExpandLevel;
            }
        }

        public static bool EnsureForExpand(this IExpandable filter, string expandValue)
        {
            // This is a substring match, so "Dept" also matches an entry "Department". A null
            // Expand gives false.
            return filter.Expand != null && filter.Expand.Any(e => e.Contains(expandValue));
        }
    }
}
