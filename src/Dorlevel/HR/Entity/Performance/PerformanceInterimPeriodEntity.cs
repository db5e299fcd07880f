using System;
using Dorlevel.HR.Entity.Enums.Personnel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// An interim period within a main period, linked by MainPeriodId. Its display strings come
    /// from language resources, so labels change with the resource text rather than here.
    /// </summary>
    public class PerformanceInterimPeriodEntity : NEntity, IHaveStamp
    {
        public virtual int InterimPeriodId { get; set; }

        public virtual int MainPeriodId { get; set; }

        [NRequired]
        [NStringLength(50)]
        [HRDisplayName(Resource.LangPerformance.InterimPeriodName)]
        public virtual string InterimPeriodName { get; set; }
        
        [HRDisplayName(Resource.LangPerformance.InterimPeriodDescription)]
        public virtual string InterimPeriodDescription { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangPerformance.InterimPeriodBeginDate)]
        public virtual DateTime InterimPeriodBeginDate { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangPerformance.InterimPeriodEndDate)]
        public virtual DateTime InterimPeriodEndDate { get; set; }


        [HRDisplayName(Resource.LangPerformance.Weight)]
        public virtual int? Weight { get; set; }


        [HRDisplayName(Resource.LangPerformance.Status)]
        public virtual StatuEnum? Status { get; set; }
        /// <summary>
        /// A read-only translation of Status for display. It uses the same label as Status, so both
        /// show under one caption.
        /// </summary>
        [HRDisplayName(Resource.LangPerformance.Status)]
        public virtual string StatusDisplay
        {
            get { return NLanguageResource.Translate(Status); }
        }
        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            // The entity key as text. An id that was never assigned is the int default and gives
            // "0".
            get { return InterimPeriodId.ToString(); }
        }
    }
}
