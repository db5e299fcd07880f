using System.Web.Mvc;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Web.Mvc
{
    public static class MvcExtensions
    {
        /// <summary>
        /// Only Value, Text and Selected are copied; other members keep their defaults.
        /// </summary>
        public static SelectListItem ToSelectListItem(this SelectListItemDto dto)
        {
            return new SelectListItem
            {
                Value = dto.Value,
                Text = dto.Text,
                Selected = dto.Selected
            };
        }

        /// <summary>
        /// Mirrors the mapping above, so a round trip keeps only these three.
        /// </summary>
        public static SelectListItemDto ToSelectListItemDto(this SelectListItem selectList)
        {
            return new SelectListItemDto
            {
                Value = selectList.Value,
                Text = selectList.Text,
                Selected = selectList.Selected
            };
        }
    }
}
