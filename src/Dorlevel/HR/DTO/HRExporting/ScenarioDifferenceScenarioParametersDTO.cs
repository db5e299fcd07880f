using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Names the two scenarios to compare. Nothing here requires them to differ.
    /// </summary>
    public class ScenarioDifferenceScenarioParametersDTO : IHRExportingParametersObject
    {
        public int Scenario1Id { get; set; }
        public int Scenario2Id { get; set; }

        public string Name { get; set; }

        public ObjectTypeEnum ObjectType { get; set; }
    }
}
