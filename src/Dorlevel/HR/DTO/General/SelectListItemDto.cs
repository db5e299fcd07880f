using Dorlevel.Framework.DTO;
using System;

namespace Dorlevel.HR.DTO.General
{
    [Serializable]
    public class SelectListItemDto
    {
        public string Value { get; set; }
        public string Text { get; set; }
        public bool Selected { get; set; }

        #region Constructor

        public SelectListItemDto()
        {
        }


        /// <summary>
        /// Selected keeps its default of false. Set it separately when the item should start
        /// selected.
        /// </summary>
        public SelectListItemDto(string value, string text)
        {
            Value = value;
            Text = text;
        }

        #endregion
    }
}
