using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum ApprovalRoleEnum
    {
        /// <summary>
        /// Rol yok (vekil rolü seçilmemiş adım)
        /// </summary>
        None = 0,

        [HRDisplayName(LangPerformance.Num62)]
        UpperSupervisor = 1,

        [HRDisplayName(LangPerformance.Num63)]
        Supervisor = 2,

        /// <summary>
        /// Görüşmeci (adımı, süreci başlatan çalışanın organizasyon geçmişindeki ilk kayıt onaylar)
        /// </summary>
        Interviewer = 3,

        [HRDisplayName(LangEmployee.Num10306)]
        HRAdmin = 4,

        [HRDisplayName(LangPerformance.Num73)] Himself = 5,

        [HRDisplayName(LangEmployee.Num11744)]
        SecondSupervisor = 6,

        [HRDisplayName(LangEmployee.Num10296)]
        PayrollAdmin = 7,

        [HRDisplayName(LangEmployee.Num11737)]
        OrgItem = 8,
        /// <summary>Talep edenin anketi olan onay adımı</summary>
        [HRDisplayName(LangHRCommon.ApprovalRoleSurvey)]
        Survey = 9
    }
}
