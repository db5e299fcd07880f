using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceDefineTargetFormTargetGroupDTO : IHRDTO
    {
        public int EmployeeTargetGroupId { get; set; }
        public string TargetGroupName { get; set; }
        /// <summary>
        /// Nullable, unlike each detail's Weight. Nothing here checks it against the sum of the
        /// details.
        /// </summary>
        public double? Weight { get; set; }
        public IList<PerformanceDefineTargetFormTargetGroupDetailDTO> TargetGroupDetailList { get; set; }
        public bool CanBeEditedByEmployee { get; set; }

        public PerformanceDefineTargetFormTargetGroupDTO()
        {
            TargetGroupDetailList = new List<PerformanceDefineTargetFormTargetGroupDetailDTO>();
        }

        /// <summary>
        /// Throws NullReferenceException if TargetGroupDetailList has been set to null.
        /// </summary>
        public void AddTargetGroupDetail(PerformanceDefineTargetFormTargetGroupDetailDTO targetGroupDetail)
        {
            TargetGroupDetailList.Add(targetGroupDetail);
        }
    }
}
