using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Document list row that overrides NDocumentEntity members to attach this module's labels,
    /// lengths, lookups and date types.
    /// </summary>
    public class DocumentSummaryEntity : NDocumentEntity
    {
        #region Override Properties
        public override Int32 Id { get; set; }

        [NStringLength(50)]
        public override String WindowsCode { get; set; }

        [HRDisplayName(LangEmployee.Label_EmployeeDocumentType)]
        public override int TableTypeId { get; set; }

        [HRDisplayName(LangEmployee.Label_Document)]
        [NStringLength(255)]
        public override String FileName { get; set; }

        [NStringLength(200)]
        [HRDisplayName(LangEmployee.Label_Description)]
        public override String Description { get; set; }

        public override Byte[] Content { get; set; }

        public override Int32 ContentLength { get; set; }

        [HRDisplayName(LangEmployee.Label_StorageType)]
        public override Byte InternalStorageType { get; set; }

        /// <summary>
        /// Stored in InternalStorageType. A byte with no matching enum member becomes an undefined
        /// enum value instead of throwing. Enum values must fit in 0 to 255 to round-trip through
        /// the setter.
        /// </summary>
        [EnumFilterDescriptor("InternalStorageType")]
        public override DocStorageTypeEnum StorageType
        {
            get { return (DocStorageTypeEnum)Enum.ToObject(typeof(DocStorageTypeEnum), InternalStorageType); }
            set { InternalStorageType = (byte)value; }
        }

        /// <summary>
        /// Computed from StorageType on every read; no value of its own is stored.
        /// </summary>
        public override String StorageTypeDisplay { get { return NLanguageResource.Translate(StorageType); } }

        public override String Path { get; set; }

        public override String EditPath { get; set; }

        public override String FileType { get; set; }

        public override Int32? DocumentGroupId { get; set; }

        /// <summary>
        /// SkipValidation keeps the lookup object out of validation. DocumentGroupId is a separate
        /// property and is not set from this one here.
        /// </summary>
        [HRDisplayName(LangEmployee.Label_DocumentCategory)]
        [NLookup("_DocumentGroup_HR")]
        [SkipValidation]
        public override NDocumentGroupEntity DocumentGroup { get; set; }

        [HRDisplayName(LangEmployee.label_InsertDate)]
        [NDataType(DataType.Date)]
        public override DateTime? InsertDate { get; set; }

        /// <summary>
        /// A non-nullable Int32 here, unlike the string stamp fields on IHaveStamp entities, so it
        /// defaults to 0.
        /// </summary>
        public override Int32 InsertedBy { get; set; }

        public override Int32? UpdatedBy { get; set; }

        [NDataType(DataType.Date)]
        public override DateTime? UpdateDate { get; set; }
        #endregion

        #region Properties
        public virtual Int32? DocumentUploadType { get; set; }

        public virtual Int32? EntityId { get; set; }

        [NDataType(DataType.Date)]
        public override DateTime? DocumentDate { get; set; }
        #endregion

        #region Constructor
        public DocumentSummaryEntity()
        {
        }
        #endregion
    }
}
