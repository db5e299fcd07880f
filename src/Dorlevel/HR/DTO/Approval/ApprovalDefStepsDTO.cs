using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// One step of an approval definition. It belongs to a master through AppDefMasterId, and
    /// OrderNo sets its place in that master's sequence.
    /// </summary>
    public class ApprovalDefStepsDTO : IHRDTO
    {
        public virtual int Id { get; set; }

        [NRequired]
        public virtual int AppDefMasterId{ get; set; }

        [NRequired]
        [HRDisplayName(LangHRCommon._Ortak_57_RolId_Role)]
        public virtual ApprovalRoleEnum RoleId { get; set; }

        [HRDisplayName(LangHRCommon._Ortak_57_RolId_Role)]
        public virtual string RoleDesc { get; set; }

        [NRequired]
        [HRDisplayName(LangHRCommon._Common_42_OrderNoIntStep_Adim)]
        public virtual short OrderNo { get; set; }

        [HRDisplayName(LangHRCommon._Ortak_81_AppType_OnayTipi)]
        [NRequired]
        public virtual ApprovalTypeEnum ApprovalTypeId { get; set; }
        [HRDisplayName(LangHRCommon._Ortak_81_AppType_OnayTipi)]
        public virtual string ApprovalTypeDesc { get; set; }

        /// <summary>
        /// MaxDurationPeriod is a plain count. Read it together with MaxDurationType, which has no
        /// display name of its own.
        /// </summary>
        [HRDisplayName(LangHRCommon._Ortak_58_MaxDurationPeriod_MaxSure)]
        public virtual int MaxDurationPeriod { get; set; }
        public virtual MaxDurationTypeEnum MaxDurationType { get; set; }

        [HRDisplayName(LangHRCommon._Ortak_59_DefaultAction_VarsayilanAksiyon)]
        public virtual ApprovalDefaultActionEnum DefaultAction { get; set; }

        /// <summary>
        /// These step settings appear again with the same names and types on ApprovalInsStepsDTO,
        /// spelling included. Change both classes together.
        /// </summary>
        [HRDisplayName(LangHRCommon._Ortak_60_Substitute_Vekil)]
        public virtual ApprovalRoleEnum SubstitueRoleId { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_10_EmailSkipDuration_Hatirlatici)]
        public virtual int RemainderDuration { get; set; }
        [HRDisplayName(LangHRCommon._DinamikDil_9_IsEmailSetted_Hatirlatici)]
        public virtual bool IsRemainderSet { get; set; }


        [HRDisplayName(LangHRCommon._DinamikDil_15_InformEmployee_Bilgilendir)]
        public virtual bool InformEmployee { get; set; }


        /// <summary>
        /// This is a single org item per step, not a list. It is null unless it is set.
        /// </summary>
        public virtual ApprovalDefStepsOrgItemDTO OrgItemDTO { get; set; }
    }
}
