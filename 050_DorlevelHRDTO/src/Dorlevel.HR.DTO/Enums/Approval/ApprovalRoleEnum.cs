using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum ApprovalRoleEnum
    {
        [HRDisplayName(LangPerformance.Num62)]
        UpperSupervisor = 1,

        [HRDisplayName(LangPerformance.Num63)]
        Supervisor = 2,

        [HRDisplayName(LangEmployee.Num10306)]
        HRAdmin = 4,

        [HRDisplayName(LangPerformance.Num73)] Himself = 5,

        [HRDisplayName(LangEmployee.Num11744)]
        SecondSupervisor = 6,

        [HRDisplayName(LangEmployee.Num10296)]
        PayrollAdmin = 7,

        [HRDisplayName(LangEmployee.Num11737)]
        OrgItem = 8
    }
}
