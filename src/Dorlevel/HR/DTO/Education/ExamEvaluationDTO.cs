using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Education
{
    public class ExamEvaluationDTO : IHRDTO
    {
        public int ExamEvaluationId { get; set; }
 
        public string ExamCode { get; set; }
 
        /// <summary>
        /// Only the begin value is nullable. The end value is always present and defaults to 0 when
        /// unset.
        /// </summary>
        public double? ScoreRangeBeginValue { get; set; }
 
        public double ScoreRangeEndValue { get; set; }
 
        public string ScoreRangeName { get; set; }
 
        public string Description { get; set; }
    }
}
