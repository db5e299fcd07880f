using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// A process type that approvals attach to. AprrovalScopeType is the required part.
    /// </summary>
    public class ProcessTypeDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        [NRequired]
        [HRDisplayName(LangHRCommon._DinamikDil_30_Code_Kod)]
        public virtual string Code { get; set; }
        [HRDisplayName(LangHRCommon._DinamikDil_31_Name_Adi)]
        public virtual string Name { get; set; }
        [HRDisplayName(LangHRCommon._DinamikDil_7_ApprovalScopeType_OnayKapsamTipi)]
        [NRequired]
        public virtual DefinitionTypeEnum AprrovalScopeType { get; set; }

        /// <summary>
        /// This is the display text for AprrovalScopeType and uses the same label. Nothing here
        /// keeps the two in step.
        /// </summary>
        [HRDisplayName(LangHRCommon._DinamikDil_7_ApprovalScopeType_OnayKapsamTipi)]
        public virtual string AprrovalScopeTypeDesc { get; set; }
    }
}
