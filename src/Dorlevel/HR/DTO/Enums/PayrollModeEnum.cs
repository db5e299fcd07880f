using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    public enum PayrollModeEnum
    {
        Dorlevel = 0,
        Logo = 1,
        DorlevelWithoutPayroll = 2,
        LogoWithoutPayroll = 3,

        // the integration modes other callers name (049 CreateUserForEmployee, 034 Migrater, 059 Activation)
        EntegreCalisan = 4,
        REPNET = 5,
        CalculationBusineeClasses = 6,

        // the names the web application's configuration (HRWebConfiguration) gives the same modes
        DorlevelPayroll = Dorlevel,
        LogoPayroll = Logo,
        DorlevelHRPortal = DorlevelWithoutPayroll,
        RecruitPortal = LogoWithoutPayroll,

        // the names 069 ProductConf gives them
        LogoOnly = Logo,
        DorlevelPayrollOff = DorlevelWithoutPayroll,
        /// <summary>the self-service portal edition</summary>
        B2E = 7
    }
}
