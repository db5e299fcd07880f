using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    [TableName("DORRANOR_VIEWER")]
    public class DORRANORViewer : IEntity
    {
        /// <summary>
        /// Id has no FieldName or ignore attribute, unlike the other ids.
        /// </summary>
        public int Id { get; set; }

        [FieldName("KEY_")]
        public string KeyField { get; set; }

        [FieldName("VIEW_NAME")]
        public string ViewName { get; set; }
    }
}
