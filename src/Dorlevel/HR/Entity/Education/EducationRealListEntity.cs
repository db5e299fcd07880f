using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education 
{
    public class EducationRealListEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {

        /// <summary>
        /// Overridden with no attributes, so this class puts no length or display rule on Code.
        /// </summary>
        public override string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Name carries the education code shown to users and is limited to 15 characters, matching
        /// EducationRealParticipant.EducationCode.
        /// </summary>
        [HRDisplayName(LangEducation.EducationRealCode)]
        [NStringLength(15)]
        public override string Name
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationDefinition)]
        public virtual string EducationDesc
        {
            get;
            set;
        }
        /// <summary>
        /// Begin and end are stored as DateTime but marked as dates only; the times of day are kept
        /// apart in RealStartTime and RealEndTime.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Date)]
        public virtual DateTime? RealBeginDate
        {
            get;
            set;
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? RealEndDate
        {
            get;
            set;
        }
        /// <summary>
        /// Duration is read together with this unit, so 3 days and 3 hours differ; either one may
        /// be null.
        /// </summary>
        public virtual DayHourDurationTypeEnum? DurationType
        {
            get;
            set;
        }
        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration
        {
            get;
            set;
        }       
        [NStringLength(500)]               
        [HRDisplayName(LangEducation.EducationGoal)]
        public virtual string EducationScope
        {
            get;
            set;
        }

        [NStringLength(500)]
        [HRDisplayName(LangEducation.EducationDesc)]        
        public virtual string EducationRealDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset flag stays distinct from an explicit no.
        /// </summary>
        public virtual YesNoEnum? Active
        {
            get;
            set;
        }
        [HRDisplayName(LangEducation.EducationBeginTime)]
        [NDataType(DataType.Time)]
        public virtual DateTime? RealStartTime
        {
            get;
            set;
        }
        [NDataType(DataType.Time)]
        [HRDisplayName(LangEducation.EducationEndTime)]
        public virtual DateTime? RealEndTime
        {
            get;
            set;
        }
        #region IHaveEntityId Members

        /// <summary>
        /// EntityId and NoAutoEntityId come from IHaveEntityId and sit beside the Code and Name
        /// this class inherits.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }    
}
