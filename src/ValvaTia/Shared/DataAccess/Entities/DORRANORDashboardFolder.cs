using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Folders nest through ParentId. It is a non-nullable int, so a top-level folder still stores
    /// a value.
    /// </summary>
    [TableName("DORRANOR_DASHBOARDS_FOLDERS")]
    public class DORRANORDashboardFolder : IEntity
    {
        [FieldName("ID")]
        [InsertIgnoreField]
        [UpdateIgnoreField]
        public int Id { get; set; }

        [FieldName("PARENT_ID")]
        public int ParentId { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }
    }
}
