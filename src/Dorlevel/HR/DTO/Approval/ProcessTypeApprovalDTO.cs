using System;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Binds a process type to an approval definition for a date range.
    /// </summary>
    public class ProcessTypeApprovalDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int ProcessTypeId { get; set; }
        [NRequired]
        public virtual int AppDefMasterId { get; set; }
        /// <summary>
        /// AppDefMasterId is the required link. The nested lookup object carries SkipValidation.
        /// </summary>
        [NLookup("_ApprovalDefMaster")]
        [SkipValidation]
        [HRDisplayName(LangHRCommon._DinamikDil_8_SearchResult_Arama)]
        public virtual ApprovalDefMasterDTO AppDefMaster { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_3_TypeDescription_OnaySur)]
        public virtual string AppScopeValue { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset value is DateTime.MinValue, not
        /// null.
        /// </summary>
        [HRDisplayName(LangHRCommon._Common_18_StartDate_BaslamaTarihi)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangHRCommon._Common_19_EndDate_BitisTarihi)]
        public virtual DateTime EndDate { get; set; }
    }
}
