/*
 * Defines one criterion line of a target group. The owning group is held both as a required code
 * and as a lookup reference, and the object type is stored as a byte behind an enum view. The line
 * also holds object and target values, an optional condition with sub-conditions, an SQL text with
 * its integration setting, a display option, and six optional references to education,
 * certificate, exam, quality, language and prize or punishment definitions. Its criterion fields
 * match those of PerformanceEmployeeTargetGroupDetailEntity, which adds actual values, a comment,
 * a weight and a sequence number. The translated texts are computed on read.
 */
using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceTargetGroupDetailEntity : NEntity, IHaveStamp
    {
        public virtual int TargetGroupDetailId { get; set; }

        [NRequired]
        public virtual int TargetGroupCode { get; set; }

        [NLookup("_TargetGroup")]
        [HRDisplayName(Resource.LangPerformance.TargetGroup)]
        public virtual PerformanceTargetGroupEntity TargetGroup { get; set; }

        [HRDisplayName(Resource.LangPerformance.Explanation)]
        public virtual string Explanation { get; set; }

        [NRequired]
        [HRDisplayName(Resource.LangPerformance.ObjectType)]
        public virtual byte InternalObjectType { get; set; }

        [NRequired]
        [HRDisplayName(Resource.LangPerformance.ObjectType)]
        [EnumFilterDescriptor("InternalObjectType")]
        public virtual TargetGroupObjectTypeEnum ObjectType
        {
            set { InternalObjectType = (byte)value; }
            // For example, an InternalObjectType of 3 reads back as the member whose value is 3,
            // or as the bare number 3 if no member has that value, because Enum.ToObject does not
            // check that a member exists.
            get { return (TargetGroupObjectTypeEnum)Enum.ToObject(typeof(TargetGroupObjectTypeEnum), InternalObjectType); }
        }

        [HRDisplayName(Resource.LangPerformance.ObjectType)]
        public virtual string ObjectTypeDisplay
        {
            // Derived anew on each read from ObjectType; it has no setter.
            get { return NLanguageResource.Translate(ObjectType); }
        }

        [HRDisplayName(Resource.LangPerformance.ObjectValue)]
        [NStringLength(50)]
        public virtual string ObjectValue { get; set; }

        [HRDisplayName(Resource.LangPerformance.TargetValue)]
        [NStringLength(50)]
        public virtual string TargetValue { get; set; }


        [HRDisplayName(Resource.LangPerformance.TargetGroupCond)]
        public virtual TargetGroupCondEnum? Condition { get; set; }
        
        [HRDisplayName(Resource.LangPerformance.TargetValue)]
        public virtual string SubConditions { get; set; }

        [NStringLength(50)]
        [HRDisplayName(Resource.LangPerformance.TargetGroupCond)]
        public virtual string ConditionCriteriaDisplay
        {
            // Condition.Equals(null) checks whether the nullable holds a value, so a condition
            // left null gives null here and a set one goes to Translate.
            get { return !Condition.Equals(null) ? NLanguageResource.Translate(Condition) : null; }
        }


        [HRDisplayName(Resource.LangPerformance.SqlCode)]
        public virtual string Sql { get; set; }

        /// <summary>the integration setting (IntegrationSettings code) whose database the Sql runs on</summary>
        public virtual string IntegrationSettingsCode { get; set; }

        [HRDisplayName(Resource.LangPerformance.DisplayOptions)]
        public virtual TargetDetailsDisplayOptionEnum? DisplayOption { get; set; }
        
        public override string EID
        {
            // Returns TargetGroupDetailId as text, so a default key of 0 becomes "0".
            get { return TargetGroupDetailId.ToString(); }
        }

        #region Herhangi bir Hedef Grup Kriterine atanacak Özel Entityler


        #region Education İle İlgili Entityler

        /// <summary>
        /// This is the first of six optional references, grouped by the regions below. Each carries
        /// SkipValidation and its own NLookup source name, and this class does not relate any of
        /// them to ObjectType.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.TargetGroupEducation)]
        [NLookup("_EducationDefinition")]
        [SkipValidation]
        public virtual EducationDefinitionEntity TargetGroupEducation { get; set; }
        #endregion        

        #region Sertifika ile İlgili Entityler
        [NLookup("_Certificate")]
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.TargetGroupCertificate)]
        public virtual CertificateEntity TargetGroupCertificate { get; set; }
 
        #endregion


        #region Sınav İle İlgili Entityler
        [HRDisplayName(Resource.LangEmployee.TargetGroupExam)]
        [NLookup("_Exam")]
        [SkipValidation]
        public virtual ExamDefinitionEntity TargetGroupExam { get; set; }
        #endregion


        #region Kalite İle İlgili Entityler

        [HRDisplayName(Resource.LangEmployee.TargetGroupQuality)]
        [NLookup("_Quality")]
        [SkipValidation]
        public virtual QualityEntity TargetGroupQuality { get; set; }
        #endregion

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.TargetGroupLanguage)]
        [NLookup("_Language_HR")]
        public virtual LanguageEntity TargetGroupLanguage { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.TargetGroupPrizePunishment)]
        [NLookup("_PrizePunishmentType")]
        public virtual PrizePunishmentTypeEntity TargetGroupPrizePunishment { get; set; }

        #endregion


        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Belongs to IHaveStamp, together with the four insert and update fields above.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
