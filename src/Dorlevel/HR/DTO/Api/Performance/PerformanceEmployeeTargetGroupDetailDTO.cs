using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceEmployeeTargetGroupDetailDTO : IHRDTO
    {
        public virtual int EmployeeTargetGroupDetId { get; set; }
        public virtual int EmployeeTargetGroupCode { get; set; }
        public virtual int SequenceNo { get; set; }
        public virtual string Explanation { get; set; }
        /// <summary>
        /// Backing byte for ObjectType. Enum values must fit in 0–255, or the setter's cast
        /// truncates them.
        /// </summary>
        public virtual byte InternalObjectType { get; set; }
        public virtual TargetGroupObjectTypeEnum ObjectType
        {
            get
            {
                // Enum.ToObject does not validate, so a byte with no matching member yields an
                // undefined enum value instead of throwing.
                return (TargetGroupObjectTypeEnum)Enum.ToObject(typeof(TargetGroupObjectTypeEnum), InternalObjectType);
            }
            set
            {
                InternalObjectType = (byte)value;
            }
        }
        /// <summary>
        /// Computed from the current ObjectType on every read, with no setter.
        /// </summary>
        public virtual string ObjectTypeDisplay { get { return NLanguageResource.Translate(ObjectType); } }
        public virtual string ObjectValue { get; set; }
        public virtual string TargetValue { get; set; }
        public virtual string RealValue { get; set; }
        public virtual string RealValueDesc { get; set; }
        public virtual string Comment { get; set; }
        public virtual double Weight { get; set; }
        public virtual TargetGroupCondEnum? Condition { get; set; }
        /// <summary>
        /// Equals(null) on the nullable is true when no value is set, and then this returns null.
        /// Otherwise the boxed enum is translated.
        /// </summary>
        public virtual string ConditionCriteriaDisplay { get { if (!Condition.Equals(null)) return NLanguageResource.Translate((Enum)Condition); else return null; } }
        public virtual string SubConditions { get; set; }
        public virtual string IntegrationSettingsCode { get; set; }
        public virtual string Sql { get; set; }
        public virtual TargetDetailsDisplayOptionEnum?  DisplayOption { get; set; }
        public virtual string EmployeeTargetScaleExplanation { get; set; }
        public virtual EducationDefinitionEntity TargetGroupEducation { get; set; }
        public virtual CertificateEntity TargetGroupCertificate { get; set; }
        public virtual ExamDefinitionEntity TargetGroupExam { get; set; }
        public virtual QualityEntity TargetGroupQuality { get; set; }
        public virtual LanguageEntity TargetGroupLanguage { get; set; }
        public virtual PrizePunishmentTypeEntity TargetGroupPrizePunishment { get; set; }
    }
}
