using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Organization
{
    /// <summary>
    /// Binds ScenarioStateEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumScenarioState : NEnumStringType<ScenarioStateEnum>
    {
    }



}
