using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    [TableName("NS_RIGHTDETAIL")]
    public class NSRightDetail : IEntity
    {
        [FieldName("LOGICALREF")]
        [InsertIgnoreField]
        public int Id { get; set; }

        /// <summary>
        /// RightId is the HDRREF column.
        /// </summary>
        [FieldName("HDRREF")]
        public int RightId { get; set; }

        [FieldName("RTYPE")]
        public int RightType { get; set; }

        [FieldName("ROBJREF")]
        public int ObjectRef { get; set; }

        /// <summary>
        /// HasRight has no FieldName attribute, unlike the mapped columns around it.
        /// </summary>
        public bool HasRight { get; set; }
    }
}
