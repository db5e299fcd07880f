/*
 * Lists the time units a quantity can be measured in, plus a DontUse choice; every member has a
 * display text and a byte NDBValue matching its number.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    public enum UnitTypeEnum
    {
        [NDBValue((byte) 1)]
        [HRDisplayName(LangAbsence.Num123)] // Saat
        Hour = 1,

        [HRDisplayName(LangAbsence.Num124)]
        [NDBValue((byte) 2)]
        Day = 2,
        [HRDisplayName(LangAbsence.Num126)]
        [NDBValue((byte) 3)]
        Minute = 3,
        [HRDisplayName(LangHRCommon.DontUse)]
        [NDBValue((byte) 4)]
        DontUse = 4
    }
}
