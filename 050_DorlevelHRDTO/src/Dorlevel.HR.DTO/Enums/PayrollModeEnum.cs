using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    public enum PayrollModeEnum
    {
        Dorlevel = 0,
        Logo = 1,
        DorlevelWithoutPayroll = 2,
        LogoWithoutPayroll = 3
    }
}
