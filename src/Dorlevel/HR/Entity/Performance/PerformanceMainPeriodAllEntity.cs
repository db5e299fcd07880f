/*
 * Holds a main performance period: a required name of up to 50 characters, required begin and end
 * dates, an optional description, and scale settings. The scale settings cover scale type, grading
 * type, the shown maximum and a value used after grade evaluation. ScaleType and GradingType each
 * have a read-only Display property that translates the enum through NLanguageResource. The scale
 * list and its range bounds are kept as strings. The class carries IHaveEntityId and IHaveStamp
 * fields, and EID returns MainPeriodId as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceMainPeriodAllEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        /// <summary>
        /// MainPeriodId has no attributes and serves as the key behind EID.
        /// </summary>
        public virtual int MainPeriodId { get; set; }

        [HRDisplayName(LangPerformance.MainPeriod_Name)]
        [NStringLength(50)]
        [NRequired]
        public virtual string MainPeriodName { get; set; }
        [HRDisplayName(LangPerformance.MainPeriod_Description)]

        public virtual string MainPeriodDescription { get; set; }
        /// <summary>
        /// Both period dates are non-nullable, required date-only fields.
        /// </summary>
        [HRDisplayName(LangPerformance.MainPeriod_StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [NRequired]
        public virtual DateTime MainPeriodBeginDate { get; set; }
        [HRDisplayName(LangPerformance.MainPeriod_EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [NRequired]
        public virtual DateTime MainPeriodEndDate { get; set; }
        [HRDisplayName(LangPerformance.Scale)]
        public virtual Int32? Scale { get; set; }
        [HRDisplayName(LangPerformance.ShownScale)]
        public virtual Int32? ShownScaleMaxValue { get; set; }
        [HRDisplayName(LangPerformance.MainPeriod_RatingType)]
        public virtual ScaleTypeEnum? ScaleType { get; set; }
        /// <summary>
        /// This is computed on each read, and a null ScaleType is handed to Translate as is.
        /// </summary>
        [HRDisplayName(LangRecruit.PositionLocalityStatus)]
        public virtual string ScaleTypeDisplay { get { return NLanguageResource.Translate(ScaleType); } }
        [HRDisplayName(LangPerformance.MainPeriod_MPGradingType)]
        public virtual GradingEvaluationEnum? GradingType { get; set; }
        /// <summary>
        /// This translates GradingType the same way ScaleTypeDisplay translates ScaleType.
        /// </summary>
        [HRDisplayName(LangRecruit.PositionLocalityStatus)]
        public virtual string GradingTypeDisplay { get { return NLanguageResource.Translate(GradingType); } }
        /// <summary>
        /// The flag is paired with the integer below. That value is a plain Int32, so it reads 0
        /// when never set, whatever the flag says.
        /// </summary>
        [HRDisplayName(LangPerformance.MainPeriod_ScaleResultAfterGradeEval)]
        public virtual bool ScaleResultAfterGradeEval { get; set; }
        [HRDisplayName(LangPerformance.MainPeriod_ScaleResultAfterGradeEvalValue)]
        public virtual Int32 ScaleResultAfterGradeEvalValue { get; set; }
        /// <summary>
        /// The scale list and its range start and finish are held as strings, and this class does
        /// not parse or check them.
        /// </summary>
        public virtual string scaleList { get; set; }
        public virtual string ScaleListRangeStart { get; set; }
        public virtual string ScaleListRangeFinish { get; set; }

        #region Stamps
        /// <summary>
        /// EntityId and NoAutoEntityId accompany the audit stamps, matching the declared
        /// IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion Stamps
        /// <summary>
        /// A period with MainPeriodId 8 reports EID "8".
        /// </summary>
        public override string EID { get { return MainPeriodId.ToString(); } }
    }
}
