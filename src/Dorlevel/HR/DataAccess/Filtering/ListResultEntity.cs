#region Using directives
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.General;
#endregion
namespace Dorlevel.HR.DataAccess.Filtering
{
    public class ListResultEntity<TEntity> : IListResult<TEntity> where TEntity : NEntity
    {
        private IList<TEntity> _items;

        public IList<TEntity> Items
        {
            // Lazily creates an empty list, so Items never returns null, even after a null was
            // assigned through the setter or the constructor.
            get { return _items ?? (_items = new List<TEntity>()); }
            set { _items = value; }
        }

        /// <summary>
        /// Creates a new <see cref="ListResultEntity{T}"/> object.
        /// </summary>
        public ListResultEntity()
        {

        }

        /// <summary>
        /// Creates a new <see cref="ListResultEntity{T}"/> object.
        /// </summary>
        /// <param name="items">List of items</param>
        public ListResultEntity(IList<TEntity> items)
        {
            Items = items;
        }
    }
}
