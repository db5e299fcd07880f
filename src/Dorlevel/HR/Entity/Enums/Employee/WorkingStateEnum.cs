/*
 * Two working states; each NDBValueAttribute byte equals its enum number, and each member carries
 * a display-name key.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    public enum WorkingStateEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangEmployee.FullTime)]
        Working = 1,

        [HRDisplayName(LangRecruit.NotWorking), NDBValueAttribute((byte)2)]
        NotWorking = 2
    }
}
