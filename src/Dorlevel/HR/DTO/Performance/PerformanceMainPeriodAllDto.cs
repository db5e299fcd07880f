using System;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceMainPeriodAllDTO : IHRDTO
    {
        public int MainPeriodId { get; set; }
        public string MainPeriodName { get; set; }
        public string MainPeriodDescription { get; set; }
        public DateTime MainPeriodBeginDate { get; set; }
        public DateTime MainPeriodEndDate { get; set; }
        /// <summary>
        /// Scale, ShownScaleMaxValue, ScaleType and GradingType are all nullable. The display texts
        /// pass a null enum straight to Translate.
        /// </summary>
        public int? Scale { get; set; }
        public int? ShownScaleMaxValue { get; set; }
        public ScaleTypeEnum? ScaleType { get; set; }
        public string ScaleTypeDisplay{ get { return NLanguageResource.Translate(ScaleType); } }
        public GradingEvaluationEnum? GradingType { get; set; }
        public string GradingTypeDisplay { get { return NLanguageResource.Translate(GradingType); } }
        /// <summary>
        /// The flag and its value are separate properties, so the value is kept even when the flag
        /// is false.
        /// </summary>
        public bool ScaleResultAfterGradeEval { get; set; }
        public int ScaleResultAfterGradeEvalValue { get; set; }
        /// <summary>
        /// The scale list and its range bounds arrive as strings, not numbers.
        /// </summary>
        public string scaleList { get; set; }
        public string ScaleListRangeStart { get; set; }
        public string ScaleListRangeFinish { get; set; }
    }
}
