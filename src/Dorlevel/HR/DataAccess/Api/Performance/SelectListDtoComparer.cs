using System.Collections.Generic;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Two items are equal when their Values match and all other members are ignored.
    /// </summary>
    internal class SelectListDtoComparer : IEqualityComparer<SelectListItemDto>
    {
        public bool Equals(SelectListItemDto selectListItem1, SelectListItemDto selectListItem2)
        {
            return selectListItem1.Value == selectListItem2.Value;
        }

        public int GetHashCode(SelectListItemDto selectListItem)
        {
            return selectListItem.Value.GetHashCode();
        }
    }
}
