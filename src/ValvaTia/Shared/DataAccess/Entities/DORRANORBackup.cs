using System;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Keeps a workbook file as raw bytes, together with the terminal that created the row and the
    /// terminal that last updated it.
    /// </summary>
    [TableName("DORRANOR_BACKUP")]
    public class DORRANORBackup : IAuditableEntity
    {
        /// <summary>
        /// Id and WorkbookId have no FieldName or ignore attributes, unlike the other columns in
        /// this class.
        /// </summary>
        public int Id { get; set; }

        public int WorkbookId { get; set; }

        [FieldName("FILEDATA")]
        public byte[] FileData { get; set; }

        [FieldName("PCNAME")]
        public string Terminal { get; set; }

        [FieldName("LASTUPDATEDPCNAME")]
        public string LastUpdatedTerminal { get; set; }

        [FieldName("CREATED_BY")]
        public int CreatedBy { get; set; }

        [FieldName("CREATED_DATE")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// ModifiedBy and ModifiedDate are nullable, so a row that has never been updated can leave
        /// them empty.
        /// </summary>
        [FieldName("MODIFIED_BY")]
        public int? ModifiedBy { get; set; }

        [FieldName("MODIFIED_DATE")]
        public DateTime? ModifiedDate { get; set; }
    }
}
