using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceEvaluationFormTargetGroupDetailDTO : IHRDTO
    {
        public int EmployeeTargetGroupDetId { get; set; }
        public double Weight { get; set; }
        public int SequenceNo { get; set; }
        public string Explanation { get; set; }
        public string EmployeeTargetScaleExplanation { get; set; }
        /// <summary>
        /// Here ObjectType is a plain enum property, with no byte backing as in
        /// PerformanceEmployeeTargetGroupDetailDTO.
        /// </summary>
        public TargetGroupObjectTypeEnum ObjectType { get; set; }
        public string Sql { get; set; }
        public string RealValueDesc { get; set; }
        public bool HasCondition { get; set; }
    }
}
