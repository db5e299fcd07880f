using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceEmployeeTargetGroupDTO : IHRDTO
    {
        public int EmployeeTargetGroupId { get; set; }
        public int InterimEmployeeCode { get; set; }
        public int Score { get; set; }
        public int NumberOfQuestion { get; set; }
        public PerformanceTargetGroupDTO TargetGroup { get; set; }
        public TargetSetterTypeEnum? TargetSetterType { get; set; }
        /// <summary>
        /// Display texts are recomputed from the enum values on every read and have no setter. A
        /// null TargetSetterType is passed to Translate as is.
        /// </summary>
        public string TargetSetterTypeDisplay { get { return NLanguageResource.Translate(TargetSetterType); } }
        public Framework.Entity.Common.YesNoEnum IsTargetSetCompleted { get; set; }
        public string IsTargetSetCompletedDisplay { get { return NLanguageResource.Translate(IsTargetSetCompleted); } }
        public int TargetSetterEmployeeCode { get; set; }
        
        public int? TargetGroupCode { get; set; }
        public double? Weight { get; set; }

        /// <summary>
        /// Empty constructor, so TargetGroup stays null until assigned.
        /// </summary>
        public PerformanceEmployeeTargetGroupDTO()
        {
            
        }
    }
}
