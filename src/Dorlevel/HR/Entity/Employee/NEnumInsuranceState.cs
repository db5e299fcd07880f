using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Sigorta Durumu Type
    /// </summary>
    public class NEnumInsuranceState : NEnumStringType<InsuranceStateEnum>
    {

    }

    /// <summary>
    /// TigerHR Sigorta Durumu Type
    /// </summary>
    public class TigerHREnumInsuranceState : NEnumStringType<TigerHRInsuranceStateEnum>
    {

    }
}
