using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.GeographicalDefinitions
{
    /// <summary>
    /// Sub region as listed for lookups (beside MainRegionListAllEntity).
    /// </summary>
    [Serializable]
    public class SubRegionListAllEntity : CodeNameEntity
    {
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.SubRegionCodeCap)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.SubRegionNameCap)]
        public override string Name { get; set; }

        public override string EID
        {
            get { return Code; }
        }
    }
}
