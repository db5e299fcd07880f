using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceDefineTargetFormDTO : IHRDTO
    {
        public int InterimPeriodEmployeeId { get; set; }
        public int InterimPeriodId { get; set; }
        public IList<PerformanceDefineTargetFormTargetGroupDTO> TargetGroupList { get; set; }

        /// <summary>
        /// Creating the list here lets AddTargetGroup append at once. Assigning null to
        /// TargetGroupList afterwards makes it throw.
        /// </summary>
        public PerformanceDefineTargetFormDTO()
        {
            TargetGroupList = new List<PerformanceDefineTargetFormTargetGroupDTO>();
        }

        public void AddTargetGroup(PerformanceDefineTargetFormTargetGroupDTO targetGroup)
        {
            TargetGroupList.Add(targetGroup);
        }
    }
}
