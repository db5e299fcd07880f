using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Api.Document;
using System;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Document metadata with optional raw Content. ContentLength is an int, so it cannot exceed
    /// 2,147,483,647.
    /// </summary>
    public class DocumentDTO : CustomizableDTO
    {
        public byte[] Content { get; set; }
        [NDisplayName(LangCommon.DocumentDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public Nullable<System.DateTime> DocumentDate { get; set; }
        [SkipValidation]
        public Nullable<int> DocumentGroupId { get; set; }
        public string EditPath { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public int ContentLength { get; set; }
        public int Id { get; set; }

        /// <summary>
        /// Raw storage byte. StorageType is the enum view that EnumFilterDescriptor ties to this
        /// field.
        /// </summary>
        public byte InternalStorageType { get; set; }

        public string Path { get; set; }

        [EnumFilterDescriptor("InternalStorageType")]
        public DocStorageTypeEnum StorageType { get; set; }
        public string StorageTypeDisplay { get; set; }
        public int TableTypeId { get; set; }
        public string WindowsCode { get; set; }
        public DocumentGroupDTO DocumentGroup { get; set; }

        /// <summary>
        /// Read-only text form of Id, for example Id 42 gives "42". It has no setter.
        /// </summary>
        public string EID { get { return Id.ToString(); } }

        public Nullable<System.DateTime> InsertDate { get; set; }
    }
}
