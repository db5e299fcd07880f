using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// NDBValue holds the strings "1" and "2", one above the enum numbers 0 and 1, so an int cast
    /// does not give the NDBValue.
    /// </summary>
    public enum DebitFeatureValueTypeEnum
    {
        [HRDisplayName(LangEmployee.Num11630)]
        [NDBValue("1")]
        MultipleChoice = 0,

        [NDBValue("2")]
        [HRDisplayName(LangEmployee.Num11631)]
        FreeText = 1
    }
}
