using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    [TableName("DORRANOR_USERPROFILES")]
    public class DORRANORUserProfile : IEntity
    {
        [FieldName("ID")]
        [InsertIgnoreField]
        [UpdateIgnoreField]
        public int Id { get; set; }

        [FieldName("USER_ID")]
        public int UserId { get; set; }

        /// <summary>
        /// The photo is stored as raw bytes directly in the profile row.
        /// </summary>
        [FieldName("PHOTO")]
        public byte[] Photo { get; set; }
    }
}
