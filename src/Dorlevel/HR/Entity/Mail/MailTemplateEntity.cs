using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.CommonEnum;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;

namespace Dorlevel.HR.Entity.Mail
{
    /// <summary>
    /// Each module keeps its own byte field for the template type, wrapped by a typed enum
    /// property; InternalModuleTypeId decides which of them MailGeneralDisplay reads.
    /// </summary>
    public class MailTemplateEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties

        public virtual int MailTemplateId { get; set; }


        [HRDisplayName(LangEmployee.MailTemplateDescription)]
        public virtual string MailTemplateDescription { get; set; }

        public virtual Byte GeneralMailTemplateTypeId { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        public virtual byte RecruitMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual MailTemplateTypeEnum RecruitMailTemplateTypeId
        {
            get
            {
                // Any byte converts without throwing; a stored value with no matching enum member
                // comes back as that bare number rather than failing.
                return (MailTemplateTypeEnum)Enum.ToObject(typeof(MailTemplateTypeEnum), RecruitMailTemplateType);
            }
            set
            {
                // The enum value must fit in a byte; the unchecked cast keeps only the low eight
                // bits, so 300 would be stored as 44.
                RecruitMailTemplateType = (byte)value;
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        public virtual string MailTemplateTypeIdDisplay
        {
            get
            {
                // Always translates the recruit type, whatever ModuleTypeId holds;
                // MailGeneralDisplay is the one that picks the type by module.
                return NLanguageResource.Translate(RecruitMailTemplateTypeId);
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateSubject)]
        public virtual string MailTemplateSubject { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateContent)]
        [AllowHtml]
        public virtual string MailTemplateContent { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        public virtual byte InternalModuleTypeId { get; set; }


        [HRDisplayName(LangEmployee.MailTemplateModuleType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual ModuleTypeEnum ModuleTypeId
        {
            get
            {
                // Same byte-to-enum rule as RecruitMailTemplateTypeId: an unknown module byte
                // yields an undefined enum value, which then matches none of the branches in
                // MailGeneralDisplay.
                return (ModuleTypeEnum)Enum.ToObject(typeof(ModuleTypeEnum), InternalModuleTypeId);
            }
            set
            {
                InternalModuleTypeId = (byte)value;
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateModuleTypeId)]
        public virtual string ModuleTypeIdDisplay
        {
            get
            {
                return NLanguageResource.Translate(ModuleTypeId);
            }
        }

        public virtual Byte EmployeeMailTemplateType { get; set; }

        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        [HRDisplayName(LangEmployee.MailTemplateType)]
        public virtual EmployeeMailTemplateTypeEnum EmployeeMailTemplateTypeId
        {
            // Same byte-backed pattern: reads and writes always go through
            // EmployeeMailTemplateType, so both properties change together.
            get { return (EmployeeMailTemplateTypeEnum)Enum.ToObject(typeof(EmployeeMailTemplateTypeEnum), EmployeeMailTemplateType); }
            set { EmployeeMailTemplateType = (Byte)value; }
        }

        public virtual Byte EducationMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual EducationMailTemplateTypeEnum EducationMailTemplateTypeId
        {
            get { return (EducationMailTemplateTypeEnum)Enum.ToObject(typeof(EducationMailTemplateTypeEnum), EducationMailTemplateType); }
            set { EducationMailTemplateType = (Byte)value; }
        }

        public virtual Byte SafetyAndHealthMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual SafetyAndHealthMailTemplateTypeEnum SafetyAndHealthMailTemplateTypeId
        {
            get { return (SafetyAndHealthMailTemplateTypeEnum)Enum.ToObject(typeof(SafetyAndHealthMailTemplateTypeEnum), SafetyAndHealthMailTemplateType); }
            set { SafetyAndHealthMailTemplateType = (Byte)value; }
        }

        public virtual Byte PerformanceMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual PerformanceMailTemplateTypeEnum PerformanceMailTemplateTypeId
        {
            get { return (PerformanceMailTemplateTypeEnum)Enum.ToObject(typeof(PerformanceMailTemplateTypeEnum), PerformanceMailTemplateType); }
            set { PerformanceMailTemplateType = (Byte)value; }
        }

        public virtual Byte SurveyTestMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual SurveyTestMailTemplateTypeEnum SurveyTestMailTemplateTypeId
        {
            get { return (SurveyTestMailTemplateTypeEnum)Enum.ToObject(typeof(SurveyTestMailTemplateTypeEnum), SurveyTestMailTemplateType); }
            set { SurveyTestMailTemplateType = (Byte)value; }
        }

        public virtual Byte AbsenteeMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual AbsenteeMailTemplateTypeEnum AbsenteeMailTemplateTypeId
        {
            get { return (AbsenteeMailTemplateTypeEnum)Enum.ToObject(typeof(AbsenteeMailTemplateTypeEnum), AbsenteeMailTemplateType); }
            set { AbsenteeMailTemplateType = (Byte)value; }
        }

        public virtual Byte GenMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateType)]
        [Dorlevel.Framework.Entity.Attributes.EnumFilterDescriptor("InternalMailTypeId")]
        public virtual GeneralMailTemplateTypeEnum GenMailTemplateTypeId
        {
            get { return (GeneralMailTemplateTypeEnum)Enum.ToObject(typeof(GeneralMailTemplateTypeEnum), GenMailTemplateType); }
            set { GenMailTemplateType = (Byte)value; }
        }

        /// <summary>
        /// Only the type field belonging to the current ModuleTypeId is read; the other modules'
        /// type fields are ignored even when they are set.
        /// </summary>
        [HRDisplayName(LangEmployee.MailTemplateType)]
        public virtual string MailGeneralDisplay
        {
            get
            {
                if (this.ModuleTypeId == ModuleTypeEnum.Employee)
                {
                    return NLanguageResource.Translate(this.EmployeeMailTemplateTypeId);
                }
                else if (this.ModuleTypeId == ModuleTypeEnum.Education)
                {
                    return NLanguageResource.Translate(this.EducationMailTemplateTypeId);
                }
                else if (this.ModuleTypeId == ModuleTypeEnum.Performance)
                {
                    return NLanguageResource.Translate(this.PerformanceMailTemplateTypeId);
                }
                else if (this.ModuleTypeId == ModuleTypeEnum.Recruit)
                {
                    return NLanguageResource.Translate(this.RecruitMailTemplateTypeId);
                }
                else if (this.ModuleTypeId == ModuleTypeEnum.SafetyAndHealth)
                {
                    return NLanguageResource.Translate(this.SafetyAndHealthMailTemplateTypeId);

                }
                else if (this.ModuleTypeId == ModuleTypeEnum.SurveyTest)
                {
                    return NLanguageResource.Translate(this.SurveyTestMailTemplateTypeId);

                }
                else if (this.ModuleTypeId == ModuleTypeEnum.Absence)
                {
                    return NLanguageResource.Translate(this.AbsenteeMailTemplateTypeId);

                }
                else if (this.ModuleTypeId == ModuleTypeEnum.GeneralOperations)
                {
                    // This branch reads GenMailTemplateType; GeneralMailTemplateTypeId is not
                    // consulted here.
                    return NLanguageResource.Translate(this.GenMailTemplateTypeId);

                }
                // Returned for any module value without a branch, including an undefined module
                // byte.
                return "";
            }
        }

        public override string EID
        {
            get
            {
                // The id is only rendered as text, so an entity whose MailTemplateId was never
                // assigned reports "0".
                return MailTemplateId.ToString();
            }
        }
        #region Stamp alanları

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
        #endregion
        #region Constructors

        public MailTemplateEntity()
        {
        }

        #endregion
    }
}
