/*
 * Describes one detail row of a performance template target group: what kind of object it targets,
 * the value, condition, weight and target value for that object, and an optional Sql text with the
 * integration setting it runs on. The object type is stored as a raw byte, and the enum property
 * and the translated display property are both computed from it, so the byte is the only stored
 * state. Display names come from language resource keys. Optional lookup links point to the
 * education, certificate, exam, quality, language or prize/punishment definition, and the audit
 * members satisfy IHaveStamp.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Position;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Its identity string (EID) is the numeric TargetGroupDetailId, so two unsaved rows both
    /// report "0".
    /// </summary>
    public class PerformanceTemplateTargetGroupDetailEntity : NEntity, IHaveStamp
    {
        public virtual int TargetGroupDetailId { get; set; }

        /// <summary>
        /// The parent group is held twice, as this required code and as the TargetGroup lookup
        /// object below.
        /// </summary>
        [NRequired]
        public virtual int TargetGroupCode { get; set; }

        [NLookup("_TargetGroup")]
        [HRDisplayName(LangPerformance._TargetGroup)]
        public virtual PerformanceTemplateTargetGroupEntity TargetGroup { get; set; }

        [HRDisplayName(LangPerformance._L_Priority)]
        public virtual int SequenceNo { get; set; }

        [HRDisplayName(LangPerformance.Explanation)]
        public virtual string Explanation { get; set; }
        
        [HRDisplayName(LangPerformance._L_TargetGroupObjectType)]
        [NRequired]
        public virtual byte InternalObjectType { get; set; }

        /// <summary>
        /// The filter descriptor names InternalObjectType, so filtering on this enum runs against
        /// the stored byte column rather than this computed property.
        /// </summary>
        [HRDisplayName(LangPerformance._L_TargetGroupObjectType)]
        [EnumFilterDescriptor("InternalObjectType")]
        [NRequired]
        public virtual TargetGroupObjectTypeEnum ObjectType
        {
            get
            {
                // Enum.ToObject does not throw for a byte with no matching member; it returns an
                // enum holding that raw number.
                return (TargetGroupObjectTypeEnum)Enum.ToObject(typeof(TargetGroupObjectTypeEnum), InternalObjectType);
            }
            set
            {
                // Setting an enum member whose numeric value is 3 stores 3 in InternalObjectType,
                // which the getter above reads back.
                this.InternalObjectType = (byte)value;
            }
        }

        [HRDisplayName(LangPerformance._L_TargetGroupObjectType)]
        public virtual string ObjectTypeDisplay
        {
            get
            {
                // Read-only and recomputed on every read from the current ObjectType, so it always
                // follows later changes to InternalObjectType.
                return NLanguageResource.Translate(ObjectType);
            }
        }

        [HRDisplayName(LangPerformance._L_TargetGroupObjectValue)]
        [NStringLength(50)]
        public virtual string ObjectValue { get; set; }

        [HRDisplayName(LangPerformance.TargetValue)]
        [NStringLength(50)]
        public virtual string TargetValue { get; set; }

        [HRDisplayName(LangPerformance._L_TargetGroupCond)]
        public virtual TargetGroupCondEnum? Condition { get; set; }
        [NStringLength(50)]
        [HRDisplayName(LangEducation._L_ConditionText)]
        public virtual string ConditionCriteriaDisplay { get { return NLanguageResource.Translate(Condition); } }

        [HRDisplayName(LangPerformance._W_TargetGroup)]
        public virtual double Weight { get; set; }

        [HRDisplayName(LangPerformance.TargetValue)]
        public virtual string SubConditions { get; set; }

        [HRDisplayName(LangPerformance._L_Sql)]
        public virtual string Sql { get; set; }

        /// <summary>the integration setting (IntegrationSettings code) whose database the Sql runs on</summary>
        public virtual string IntegrationSettingsCode { get; set; }

        [HRDisplayName(LangPerformance._L_TargetGroupDisplayOption)]
        public virtual TargetDetailsDisplayOptionEnum? DisplayOption { get; set; }

        public virtual int? TargetGroupDetail { get; set; }

        public override string EID
        {
            get
            {
                return TargetGroupDetailId.ToString();
            }
        }

        #region LinkersProperties
        
        /// <summary>
        /// Each of the six linker properties carries SkipValidation and its own lookup key.
        /// </summary>
        [HRDisplayName(LangEmployee.TargetGroupEducation)]
        [NLookup("_EducationDefinition")]
        [SkipValidation]
        public virtual Education.EducationDefinitionEntity TargetGroupEducation { get; set; }
        
        [HRDisplayName(LangEmployee.TargetGroupCertificate)]
        [NLookup("_Certificate")]
        [SkipValidation]
        public virtual CertificateEntity TargetGroupCertificate { get; set; }

        [HRDisplayName(LangEmployee._L_TargetGroupCertificateExam)]
        [NLookup("_Exam")]
        [SkipValidation]
        public virtual Education.ExamDefinitionEntity TargetGroupExam { get; set; }
        
        [HRDisplayName(LangEmployee.TargetGroupCompetency)]
        [NLookup("_Quality")]
        [SkipValidation]
        public virtual QualityEntity TargetGroupQuality { get; set; }

        [HRDisplayName(LangEmployee.TargetGroupLanguage)]
        [NLookup("_Language_HR")]
        [SkipValidation]
        public virtual Common.LanguageEntity TargetGroupLanguage { get; set; }
        
        [HRDisplayName(LangEmployee.TargetGroupPrizePunishment)]
        [NLookup("_PrizePunishmentType")]
        [SkipValidation]
        public virtual PrizePunishmentTypeEntity TargetGroupPrizePunishment { get; set; }


        #endregion
		#region Stamp Members
		public virtual string InsertedBy { get; set; }

		public virtual DateTime? InsertDate { get; set; }

		public virtual string UpdatedBy { get; set; }

		public virtual DateTime? UpdateDate { get; set; }
		/// <summary>
		/// Sits beside the four audit fields required by IHaveStamp.
		/// </summary>
		public virtual bool NoAutoStamp { get; set; }
		#endregion
	}
}
