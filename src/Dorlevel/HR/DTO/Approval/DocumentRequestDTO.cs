using System;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Document upload request as seen by the approval process. ProcessDescription supplies the
    /// text shown for the pending approval.
    /// </summary>
    public class DocumentRequestDTO : IApprovalProcessObject, IHRDTO
    {
        public virtual Int32 IncKeyNo { get; set; }

        public virtual Int32 DocumentId { get; set; }

        public virtual Int32 EmployeeId { get; set; }
        
        [HRDisplayName(LangAbsence._Demandant)]
        public virtual String DemandantName { get; set; }
        
        [HRDisplayName(LangCommon._Description)]
        public virtual String Description { get; set; }
        
        [HRDisplayName(LangCommon._Date)]
        public virtual DateTime? DocumentDate { get; set; }

        public virtual Int32? DocumentGroupId { get; set; }

        [HRDisplayName(LangCommon._FileName)]
        public virtual String FileName { get; set; }

        public virtual Byte InternalStorageType { get; set; }

        /// <summary>
        /// StorageType is its own auto property and is not derived from InternalStorageType. The
        /// two can disagree unless both are set.
        /// </summary>
        [EnumFilterDescriptor("InternalStorageType")]
        public virtual DocStorageTypeEnum StorageType
        {
            get;
            set;
        }

        public string ProcessDescription
        {
            get
            {
                // A missing date or a null file name becomes an empty string, so formatting never
                // sees null. The date uses the current culture's short date pattern.
                return String.Format(NLanguageResource.Translate(LangEmployee._PersonalDocLoadProcApprovalProcessDescription), 
                    DocumentDate.HasValue ? DocumentDate.Value.ToShortDateString() : String.Empty, FileName != null ? FileName : String.Empty);
            }
        }
    }
}
