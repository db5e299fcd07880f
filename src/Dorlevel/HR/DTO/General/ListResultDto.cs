using System;
using System.Collections.Generic;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// A shortcut of <see cref="IListResult{T}"/> for most used scenario.
    /// </summary>
    [Serializable]
    public class ListResultDto<TDto> : IListResult<TDto> where TDto : IHRDTO
    {

        /// <summary>
        /// List of items.
        /// </summary>
        private IList<TDto> _items;
        /// <summary>
        /// List of items.
        /// </summary>
        public IList<TDto> Items
        {
            // Creates an empty list on first read, so Items never returns null, even after null
            // was assigned through the setter or the constructor.
            get { return _items ?? (_items = new List<TDto>()); }
            set { _items = value; }
        }

        /// <summary>
        /// Creates a new <see cref="ListResultDto{T}"/> object.
        /// </summary>
        public ListResultDto()
        {

        }

        /// <summary>
        /// Creates a new <see cref="ListResultDto{T}"/> object.
        /// </summary>
        /// <param name="items">List of items</param>
        public ListResultDto(IList<TDto> items)
        {
            // Assigns through the property, so a null argument still gives an empty list on first
            // read.
            Items = items;
        }
    }
}
