using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// ItemId alone does not say what it points to. ItemType names the kind of item, so set both
    /// together.
    /// </summary>
    [TableName("DORRANOR_FAVOURITES")]
    public class DORRANORFavorite : IEntity
    {
        [FieldName("ID")]
        [InsertIgnoreField]
        [UpdateIgnoreField]
        public int Id { get; set; }

        [FieldName("ITEM_ID")]
        public int ItemId { get; set; }

        [FieldName("ITEM_TYPE")]
        public int ItemType { get; set; }

        [FieldName("USER_ID")]
        public int UserId { get; set; }
    }
}
