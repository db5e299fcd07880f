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
    /// <summary>
    /// One band of a main period's scale. ScaleValue names the band, and the two decimal bounds
    /// give the score range it covers.
    /// </summary>
    public class PerformanceMainPeriodScaleEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int MainPeriodId { get; set; }

        [HRDisplayName(Resource.LangPerformance.MainPeriodScale)]
        public virtual int ScaleValue { get; set; }

        [HRDisplayName(Resource.LangPerformance.RangeStartValue)]
        public virtual decimal RangeStartValue { get; set; }

        [HRDisplayName(Resource.LangPerformance.RangeFinishValue)]
        public virtual decimal RangeFinishValue { get; set; }

        /// <summary>
        /// Required and capped at 50 characters, so scale explanations must stay short labels.
        /// </summary>
        [NStringLength(50)]
        [NRequired]
        [HRDisplayName(Resource.LangPerformance.Explanation)]
        public virtual string Explanation { get; set; }

        /// <summary>
        /// The key is the surrogate Id, not ScaleValue, so one period may hold several rows with
        /// the same scale value.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
