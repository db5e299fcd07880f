using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Sınav gerçekleşme entity'si.
    /// </summary>
    public class ExamRealEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Has no required or length rule here, yet EID returns it, so EID can be null.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.ExamType)]
        [NLookup("_Exam")]
        [SkipValidation]
        public virtual ExamDefinitionEntity ExamDefinition { get; set; }

        public override string Name { get; set; }

        /// <summary>
        /// Nullable, so an exam record need not point to an education record.
        /// </summary>
        [HRDisplayName(LangEducation.EducationRealCode)]
        public virtual int? EducationRealCode { get; set; }
        [HRDisplayName(LangEmployee.ExamDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? ExamDate { get; set; }

        [HRDisplayName(LangEducation.ExamCostUnit)]
        [SkipValidation]
        public virtual EducationCostUnitEnum? CostUnit { get; set; }
        /// <summary>
        /// On this entity CurrencyTypeId is the currency enum itself, unlike the byte
        /// CurrencyTypeId on ExamDefinitionEntity and LocationEntity.
        /// </summary>
        public virtual CurrencyTypeEnum? CurrencyTypeId { get; set; }

        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost { get; set; }



        
        #region BaseEntity
        public override string EID
        {
            get
            {
                return Code;
            }
        }
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region IHaveEntityId Members

        public virtual int EntityId { get; set; }
        
        public virtual bool NoAutoEntityId { get; set; }

        #endregion
    }
}
