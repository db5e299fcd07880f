/*
 * Defines a main performance period with a required name, a description, required begin and end
 * dates, and the scale and grading settings used within it. ScaleType and GradingType are nullable
 * enums, and each has a read-only property that returns its translated text. Besides IHaveStamp,
 * the class implements IHaveEntityId, and EID returns MainPeriodId as text.
 */
using System;
using Dorlevel.HR.Entity.Enums.Personnel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceMainPeriodEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        public virtual int MainPeriodId { get; set; }

        [NRequired]
        [NStringLength(50)]
        [HRDisplayName(Resource.LangPerformance.MainPeriodName)]
        public virtual string MainPeriodName { get; set; }
        
        [HRDisplayName(Resource.LangPerformance.MainPeriodDescription)]
        public virtual string MainPeriodDescription { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangPerformance.MainPeriodBeginDate)]
        public virtual DateTime MainPeriodBeginDate { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangPerformance.MainPeriodEndDate)]
        public virtual DateTime MainPeriodEndDate { get; set; }

        [HRDisplayName(Resource.LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        [HRDisplayName(Resource.LangPerformance.ScaleType)]
        public virtual ScaleTypeEnum? ScaleType { get; set; }

        [HRDisplayName(Resource.LangRecruit.ValueTypes)]
        public virtual string ScaleTypeDisplay
        {
            // Passes the nullable ScaleType to Translate as is, with no null check as in
            // ConditionCriteriaDisplay, so the text for an unset ScaleType is whatever Translate
            // returns for null.
            get { return NLanguageResource.Translate(ScaleType); }
        }
        [HRDisplayName(Resource.LangPerformance.GradingEvaluationType)]
        public virtual GradingEvaluationEnum? GradingType { get; set; }

        /// <summary>the scale result is shown after the grade evaluation</summary>
        [HRDisplayName(Resource.LangPerformance.MainPeriod_ScaleResultAfterGradeEval)]
        public virtual bool ScaleResultAfterGradeEval { get; set; }

        [HRDisplayName(Resource.LangRecruit.ValueTypes)]
        public virtual string GradingTypeDisplay
        {
            get { return NLanguageResource.Translate(GradingType); }
        }

        /// <summary>
        /// This property and the two range strings below are plain text with no display attributes;
        /// nothing in this class parses or checks their contents.
        /// </summary>
        public virtual string scaleList { get; set; }

        public virtual string ScaleListRangeStart { get; set; }

        public virtual string ScaleListRangeFinish { get; set; }

        #region IHaveEntityId Members

        /// <summary>
        /// Comes from IHaveEntityId and is a separate value from MainPeriodId, which is the key
        /// that EID uses.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            get { return MainPeriodId.ToString(); }
        }
    }
}
