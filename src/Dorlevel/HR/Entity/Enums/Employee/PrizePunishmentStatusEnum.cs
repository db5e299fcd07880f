using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Members after NotDefined take implicit values 1, 2 and 3, matching their byte attributes.
    /// Reordering or inserting members would shift the two apart.
    /// </summary>
    public enum PrizePunishmentStatusEnum
    {
        [NDBValueAttribute((byte)0), HRDisplayName(LangEmployee.TutanakDefined)]
        NotDefined = 0,

        [NDBValueAttribute((byte)1), HRDisplayName(LangEmployee.TutanakNotPerformed)]
        NotPerformed,

        [NDBValueAttribute((byte)2), HRDisplayName(LangEmployee.TutanakPerformedTo)]
        PerformeTo,

        [NDBValueAttribute((byte)3), HRDisplayName(LangEmployee.TutanakPerformed)]
        Performed
    }
}
