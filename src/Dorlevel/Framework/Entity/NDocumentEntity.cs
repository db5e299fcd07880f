using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.Framework.Entity
{
    public abstract class NDocumentEntity : NEntity
    {
        public abstract int Id { get; set; }

        public abstract string WindowsCode { get; set; }

        public abstract int TableTypeId { get; set; }

        public abstract string FileName { get; set; }

        public abstract string Description { get; set; }

        public abstract byte[] Content { get; set; }

        public abstract int ContentLength { get; set; }

        public abstract byte InternalStorageType { get; set; }

        /// <summary>
        /// The filter descriptor points at InternalStorageType, the byte counterpart of this enum.
        /// </summary>
        [EnumFilterDescriptor(nameof(InternalStorageType))]
        public abstract DocStorageTypeEnum StorageType { get; set; }

        public abstract string StorageTypeDisplay { get; }

        public abstract string Path { get; set; }

        public abstract string EditPath { get; set; }

        public abstract string FileType { get; set; }

        public abstract int? DocumentGroupId { get; set; }

        [SkipValidation]
        public abstract NDocumentGroupEntity DocumentGroup { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public abstract DateTime? InsertDate { get; set; }

        /// <summary>
        /// InsertedBy and UpdatedBy are int ids here, unlike the string stamps in IHaveStamp.
        /// </summary>
        public abstract int InsertedBy { get; set; }

        public abstract int? UpdatedBy { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public abstract DateTime? UpdateDate { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [NDisplayName(LangCommon.DOCUMENT_DATE)]
        public abstract DateTime? DocumentDate { get; set; }

        /// <summary>
        /// EID is Id as decimal text, so 42 gives "42".
        /// </summary>
        public override string EID => Id.ToString();
    }
}
