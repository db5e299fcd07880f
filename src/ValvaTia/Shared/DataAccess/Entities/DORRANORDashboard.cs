using System;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Dashboards are grouped by FolderId. FolderId is a non-nullable int, so every row stores some
    /// folder value.
    /// </summary>
    [TableName("DORRANOR_DASHBOARDS")]
    public class DORRANORDashboard : IAuditableEntity
    {
        
        /// <summary>
        /// Id is ignored on both insert and update, so a value set in code is never written.
        /// </summary>
        [InsertIgnoreField]
        [UpdateIgnoreField]
        public int Id { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }

        [FieldName("CREATED_BY")]
        public int CreatedBy { get; set; }

        [FieldName("CREATED_DATE")]
        public DateTime CreatedDate { get; set; }

        [FieldName("MODIFIED_BY")]
        public int? ModifiedBy { get; set; }

        [FieldName("MODIFIED_DATE")]
        public DateTime? ModifiedDate { get; set; }

        [FieldName("FOLDER_ID")]
        public int FolderId { get; set; }
        
        /// <summary>
        /// Status is stored as a plain int.
        /// </summary>
        [FieldName("STATUS")]
        public int Status { get; set; }
    }
}
