using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// Has no members. Only its title attribute and the IHRDTO marker give it meaning.
    /// </summary>
    [HRDisplayName(LangPayroll.PayrollIntegrationTitle)]
    public class PayrollIntegrationVariableDTO : IHRDTO
    {
    }
}
