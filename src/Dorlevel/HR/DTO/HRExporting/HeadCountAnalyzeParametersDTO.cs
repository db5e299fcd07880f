using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Carries the period and scenario ids for an export. Nothing here checks that they are set or
    /// nonzero.
    /// </summary>
    public class HeadCountAnalyzeParametersDTO : IHRExportingParametersObject
    {
        #region Properties

        public int HeadCountPeriodId { get; set; }

        public int ScenarioId { get; set; }

        #endregion

        #region NDTO overrides

        public string Name { get; set; }

        public ObjectTypeEnum ObjectType { get; set; }

        #endregion
    }
}
