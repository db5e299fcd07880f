using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// One step of a running approval. It carries the same settings as ApprovalDefStepsDTO, plus
    /// the assigned EmployeeId and the StepStatus.
    /// </summary>
    public class ApprovalInsStepsDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int AppInsMasterId { get; set; }
        [NRequired]
        public virtual int EmployeeId { get; set; }
        [NRequired]
        public virtual ApprovalTypeEnum ApprovalTypeId { get; set; }
        [NRequired]
        public virtual short OrderNo { get; set; }
        /// <summary>
        /// StepStatus uses ApprovalStatusEnum, the same enum as the master's Status.
        /// </summary>
        [NRequired]
        public virtual ApprovalStatusEnum StepStatus { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_73_Description_Aciklama)]
        public virtual string Description { get; set; }
        [HRDisplayName(LangHRCommon._Ortak_58_MaxDurationPeriod_MaxSure)]
        public virtual int MaxDurationPeriod { get; set; }
        public virtual MaxDurationTypeEnum MaxDurationType { get; set; }
        [HRDisplayName(LangHRCommon._Ortak_59_DefaultAction_VarsayilanAksiyon)]
        public virtual ApprovalDefaultActionEnum DefaultAction { get; set; }
        [HRDisplayName(LangHRCommon._Ortak_60_Substitute_Vekil)]
        public virtual ApprovalRoleEnum SubstitueRoleId { get; set; }
        [HRDisplayName(LangHRCommon._Ortak_57_RolId_Role)]
        public virtual ApprovalRoleEnum RoleId { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_10_EmailSkipDuration_Hatirlatici)]
        public virtual int RemainderDuration { get; set; }
        [HRDisplayName(LangHRCommon._DinamikDil_9_IsEmailSetted_Hatirlatici)]
        public virtual bool IsRemainderSet { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_15_InformEmployee_Bilgilendir)]
        public virtual bool InformEmployee { get; set; }

        /// <summary>
        /// This is a DateTime here. ApprovalInsListDTO carries the same value name as a string.
        /// </summary>
        public virtual DateTime StepCreationDate { get; set; }
        public virtual string StepCreator { get; set; }
    }
}
