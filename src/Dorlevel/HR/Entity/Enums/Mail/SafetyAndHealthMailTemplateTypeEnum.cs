using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// ExaminationRemainderAfterReports takes implicit value 2, following Examination at 1.
    /// </summary>
    public enum SafetyAndHealthMailTemplateTypeEnum
    {
        [HRDisplayName(LangSafetyAndHealth.SAEExaminationMailTemplateDefinationPage)]
        Examination = 1,

        [HRDisplayName(LangSafetyAndHealth.SAEXaminationRemainderAfterReports)]
        ExaminationRemainderAfterReports
    }
}
