/*
 * Describes a stored document for the HR module by overriding the members of NDocumentEntity and
 * attaching HR captions, string length limits, date typing and a group lookup to them. The byte
 * InternalStorageType is the one stored storage value. StorageType and StorageTypeDisplay are
 * worked out from it on every read, so setting either StorageType or InternalStorageType changes
 * all three views at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class DocumentEntity : NDocumentEntity
    {
        public override int Id { get; set; }

        [NStringLength(50)]
        public override string WindowsCode { get; set; }

        [HRDisplayName(LangEmployee.TableTypeCap)]
        public override int TableTypeId { get; set; }

        /// <summary>
        /// Doküman tipi (çalışanın yüklediği doküman: 1)
        /// </summary>
        public virtual int? DocumentTypeId { get; set; }

        [HRDisplayName(LangEmployee.FileNameCap)]
        [NStringLength(255)]
        public override string FileName { get; set; }

        [HRDisplayName(LangEmployee.DescriptionCap)]
        [NStringLength(200)]
        public override string Description { get; set; }

        public override byte[] Content { get; set; }
        public override int ContentLength { get; set; }

        [HRDisplayName(LangEmployee.StorageTypeCap)]
        public override byte InternalStorageType { get; set; }

        /// <summary>
        /// The string names the backing byte property and the compiler does not check it, so it has
        /// to be changed along with any rename of InternalStorageType.
        /// </summary>
        [EnumFilterDescriptor("InternalStorageType")]
        public override DocStorageTypeEnum StorageType
        {
            // Enum.ToObject does not validate, so a stored byte with no matching member (for
            // example 7 when no member has value 7) comes back as an unnamed enum value instead of
            // throwing.
            get { return (DocStorageTypeEnum)Enum.ToObject(typeof(DocStorageTypeEnum), InternalStorageType); }
            set { InternalStorageType = (byte)value; }
        }

        public override string StorageTypeDisplay
        {
            // Nothing is cached here, so the caption always follows the current byte.
            get { return NLanguageResource.Translate(StorageType); }
        }

        public override string Path { get; set; }
        public override string EditPath { get; set; }
        public override string FileType { get; set; }

        /// <summary>
        /// The nullable id lets a document exist without a group, and it sits beside the
        /// DocumentGroup reference below.
        /// </summary>
        public override int? DocumentGroupId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.DocumentGroupCap)]
        [NLookup("_DocumentGroup_HR")]
        public override NDocumentGroupEntity DocumentGroup { get; set; }

        /// <summary>
        /// The date type asks for date-only treatment, but the DateTime value still keeps any time
        /// part it is given.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Date)]
        public override DateTime? InsertDate { get; set; }

        public override int InsertedBy { get; set; }

        public override int? UpdatedBy { get; set; }

        [NDataType(DataType.Date)]
        public override DateTime? UpdateDate { get; set; }

        [NDataType(DataType.Date)]
        public override DateTime? DocumentDate { get; set; }
    }
}
