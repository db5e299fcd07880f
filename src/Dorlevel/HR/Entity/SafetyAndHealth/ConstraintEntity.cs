using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// One constraint applied to one employee, starting on StartDate for Duration units of
    /// DurationType.
    /// </summary>
    public class ConstraintEntity : NEntity, IHaveStamp
    {
        public virtual int ConstraintId { get; set; }

        /// <summary>
        /// Stored key for examinationEntity. The navigation below skips validation, so only this
        /// value is checked.
        /// </summary>
        public virtual int examinationEntityCode { get; set; }
        [HRDisplayName(LangSafetyAndHealth.ExaminationEntity)]
        [SkipValidation]
        public virtual ExaminationEntity examinationEntity { get; set; }

        /// <summary>
        /// Stored key for Employee. The looked-up EmployeeEntity itself is excluded from
        /// validation.
        /// </summary>
        public virtual int EmployeeCode { get; set; }
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeEntity Employee { get; set; }
        [HRDisplayName(LangSafetyAndHealth.ConstraintDefinition)]
        [NRequired]
        public virtual string ConstraintDefinitionCode { get; set; }
        [HRDisplayName(LangSafetyAndHealth.ConstraintDefinition)]
        [NLookup("_ConstraintDefinition")]
        [SkipValidation]
        public virtual ConstraintDefinitionEntity ConstraintDefinition { get; set; }
        [NDataType(DataType.Date)]
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.ConstraintStartDate)]
        public virtual DateTime StartDate { get; set; }
        /// <summary>
        /// Persisted backing value for DurationType. Setting either one changes the other, so treat
        /// them as one field.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.ConstraintDuration)]
        public virtual char InternalDurationType { get; set; }
        /// <summary>
        /// The char holds the enum member's numeric value, not a digit character. The setter casts
        /// value to char, and the getter reads it back through ushort. For example, a member with
        /// value 3 is stored as char 3, not '3'.
        /// </summary>
        [HRDisplayName(LangEmployee.ConstraintDuration)]
        [EnumFilterDescriptor("InternalDurationType")]
        [NRequired]
        public virtual QualityDurationTypeEnum DurationType { get => (QualityDurationTypeEnum)Enum.ToObject(typeof(QualityDurationTypeEnum), (ushort)this.InternalDurationType); set => this.InternalDurationType = (char)value; }
        /// <summary>
        /// Read-only. It is translated from the current DurationType on every read, so it follows
        /// later changes to InternalDurationType.
        /// </summary>
        [HRDisplayName(LangEmployee.ConstraintDuration)]
        public virtual string DurationTypeDisplay
        {
            get
            {
                return Dorlevel.Framework.Resource.NLanguageResource.Translate(this.DurationType);
            }
        }
        /// <summary>
        /// The amount that goes with DurationType. Both are marked required.
        /// </summary>
        [HRDisplayName(LangEmployee.ConstraintDurationValue)]
        [NRequired]
        public virtual int Duration { get; set; }
        /// <summary>
        /// EID is ConstraintId as text, e.g. 15 gives "15".
        /// </summary>
        public override string EID
        {
            get
            {
                return ConstraintId.ToString();
            }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }




}
