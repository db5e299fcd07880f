using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum TargetApprovalEnum
    {
        [NDBValue((byte)1)]
        [HRDisplayName(LangPerformance.TargetApprovalCase1)]//1.Durum: Kendinden Başlar
        ApprovalStartFromHimself = 1,

        [NDBValue((byte)2)]
        [HRDisplayName(LangPerformance.TargetApprovalCase2)]//2.Durum: Amirden Başlar
        ApprovalStartFormSupervisor = 2,

        [NDBValue((byte)3)]
        [HRDisplayName(LangPerformance.TargetApprovalCase3)]//3.Durum: Kendi Kendine Onaylar - Yılbaşı Bonusu - Bayram Bonusu
        ApprovedDirectly = 3,
        /// <summary>hedef onayı ikinci amirden başlar</summary>
        [NDBValueAttribute((byte)4), HRDisplayName(LangPerformance.TargetApprovalCase4)]
        SecondSupervisorSide = 4
    }
}
