using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Mail gönderilecek kisi tipleri.
    /// </summary>
    public enum MailTo
    {
        /// <summary>
        /// Amirlerim
        /// </summary>
        [HRDisplayName(LangEmployee.MySupervisors)]
        Supervisor = 1,

        /// <summary>
        /// Kendi
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeMenu)]
        Employee = 2,

        /// <summary>
        /// Her ikiside
        /// </summary>
        [HRDisplayName(LangEmployee.Both)]
        Both = 3,

        /// <summary>
        /// 080 B2E AbsenteeController's absence mails (another release's recipient; EmployeeAbsenteeController.SendAbsenteeMail sends it to neither the supervisors nor the employee)
        /// </summary>
        NETREPORTS = 4

    }
}
