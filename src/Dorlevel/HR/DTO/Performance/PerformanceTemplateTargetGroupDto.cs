/*
 * Describes one target group attached to a performance template, with weight, question count,
 * setter type and quality group; the setter type's display text is derived, not stored.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceTemplateTargetGroupDTO : IHRDTO
    {
        public int Id { get; set; }
        public PerformanceTargetGroupDTO TargetGroup { get; set; }

        public int? TargetGroupCode { get; set; }
        public int? TemplateId { get; set; }

        
        public string Explanation { get; set; }
        public TargetSetterTypeEnum? TargetSetterType { get; set; }
        /// <summary>
        /// Recomputed on each read by translating TargetSetterType through NLanguageResource.
        /// </summary>
        public string TargetSetterTypeDisplay { get { return NLanguageResource.Translate(TargetSetterType); } }
        public int NumberOfQuestion { get; set; }
        public double Weight { get; set; }

        public bool IsFromPositionCompetency { get; set; }

        /// <summary>
        /// Backing field of QualityGroup; QualityGroupCode is set separately and never synced with
        /// it here.
        /// </summary>
        QualityGroupDTO _QualityGroup;
        public string QualityGroupCode { get; set; }

        public QualityGroupDTO QualityGroup {
            set { _QualityGroup = value; }
            get {
                return _QualityGroup;
            }
        }
    }
}
