using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Mail {
    /// <summary>
    /// Each module keeps its template type in its own byte column behind an enum wrapper.
    /// ModuleTypeId decides which column MailGeneralDisplay reads.
    /// </summary>
    public class MailTemplateListEntity : NEntity, IHaveEntityId, IHaveStamp {
        public virtual Int32 MailTemplateId { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        public virtual byte InternalModuleTypeId { get; set; }
        [HRDisplayName(LangEmployee.ModuleTypeId)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual ModuleTypeEnum ModuleTypeId {
            get {
                // Enum.ToObject does not check the byte, so an undefined stored value comes back
                // as an unnamed enum value.
                return (ModuleTypeEnum)Enum.ToObject(typeof(ModuleTypeEnum), InternalModuleTypeId);
            }
            set {
                // The cast keeps only the low 8 bits in an unchecked context, so an enum value of
                // 257 would be stored as 1. The same applies to every byte setter below.
                InternalModuleTypeId = (byte)value;
            }
        }

        [HRDisplayName(LangEmployee.ModuleTypeIdDisplay)]//Modül
        public virtual String ModuleTypeIdDisplay {
            get {
                return NLanguageResource.Translate(ModuleTypeId);
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]//Mail Şablonu Tipi
        public virtual String MailGeneralDisplay {
            // Only the column that matches ModuleTypeId is read, and the other modules' columns
            // are ignored. Recruit goes through MailTemplateTypeEnum.
            get {
                if (ModuleTypeId==ModuleTypeEnum.Employee) {
                    return NLanguageResource.Translate(EmployeeMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.Education) {
                    return NLanguageResource.Translate(EducationMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.Performance) {
                    return NLanguageResource.Translate(PerformanceMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.Recruit) {
                    return NLanguageResource.Translate(RecruitMailTemplateTypeId);
                }else if (ModuleTypeId == ModuleTypeEnum.SafetyAndHealth) {
                    return NLanguageResource.Translate(SafetyAndHealthMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.SurveyTest) {
                    return NLanguageResource.Translate(SurveyTestMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.Absence) {
                    return NLanguageResource.Translate(AbsenteeMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.GeneralOperations) {
                    return NLanguageResource.Translate(GenMailTemplateTypeId);
                } else if (ModuleTypeId == ModuleTypeEnum.Approval) {
                    return NLanguageResource.Translate(ApprovalMailTemplateTypeId);
                } else {
                    // A module not listed above yields an empty string, never null.
                    return "";
                }
            }
        }


        /// <summary>
        /// Backing byte for EmployeeMailTemplateTypeId.
        /// </summary>
        public virtual byte EmployeeMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual EmployeeMailTemplateTypeEnum EmployeeMailTemplateTypeId {
            get {
                return (EmployeeMailTemplateTypeEnum)Enum.ToObject(typeof(EmployeeMailTemplateTypeEnum), EmployeeMailTemplateType);
            }
            set {
                EmployeeMailTemplateType = (byte)value;
            }
        }

        public virtual byte GeneralMailTemplateTypeId { get; set; }

        public virtual byte EducationMailTemplateType { get; set; }

        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual EducationMailTemplateTypeEnum EducationMailTemplateTypeId {
            get {
                return (EducationMailTemplateTypeEnum)Enum.ToObject(typeof(EducationMailTemplateTypeEnum), EducationMailTemplateType);
            }
            set {
                EducationMailTemplateType = (byte)value;
            }
        }


        public virtual byte SafetyAndHealthMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual SafetyAndHealthMailTemplateTypeEnum SafetyAndHealthMailTemplateTypeId {
            get {
                return (SafetyAndHealthMailTemplateTypeEnum)Enum.ToObject(typeof(SafetyAndHealthMailTemplateTypeEnum), SafetyAndHealthMailTemplateType);
            }
            set {
                SafetyAndHealthMailTemplateType = (byte)value;
            }
        }

        public virtual byte PerformanceMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual PerformanceMailTemplateTypeEnum PerformanceMailTemplateTypeId {
            get {
                return (PerformanceMailTemplateTypeEnum)Enum.ToObject(typeof(PerformanceMailTemplateTypeEnum), PerformanceMailTemplateType);
            }
            set {
                PerformanceMailTemplateType = (byte)value;
            }
        }

        public virtual byte SurveyTestMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual SurveyTestMailTemplateTypeEnum SurveyTestMailTemplateTypeId {
            get {
                return (SurveyTestMailTemplateTypeEnum)Enum.ToObject(typeof(SurveyTestMailTemplateTypeEnum), SurveyTestMailTemplateType);
            }
            set {
                SurveyTestMailTemplateType = (byte)value;
            }
        }

        public virtual byte AbsenteeMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual AbsenteeMailTemplateTypeEnum AbsenteeMailTemplateTypeId {
            get {
                return (AbsenteeMailTemplateTypeEnum)Enum.ToObject(typeof(AbsenteeMailTemplateTypeEnum), AbsenteeMailTemplateType);
            }
            set {
                AbsenteeMailTemplateType = (byte)value;
            }
        }

        /// <summary>
        /// Backing byte for GenMailTemplateTypeId, which is read when ModuleTypeId is
        /// GeneralOperations.
        /// </summary>
        public virtual byte GenMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual GeneralMailTemplateTypeEnum GenMailTemplateTypeId {
            get {
                return (GeneralMailTemplateTypeEnum)Enum.ToObject(typeof(GeneralMailTemplateTypeEnum), GenMailTemplateType);
            }
            set {
                GenMailTemplateType = (byte)value;
            }
        }

        public virtual byte ApprovalMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual ApprovalMailTemplateTypeEnum ApprovalMailTemplateTypeId {
            get {
                return (ApprovalMailTemplateTypeEnum)Enum.ToObject(typeof(ApprovalMailTemplateTypeEnum), ApprovalMailTemplateType);
            }
            set {
                ApprovalMailTemplateType = (byte)value;
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateDescription)]
        public virtual String MailTemplateDescriptionDisplay {
            get {
                // The absence type name is appended only when both AbsenceType and its Name are
                // non-null. For example, "Request" and "Annual" give "Request (Annual)". If
                // MailTemplateDescription is null, concatenation treats it as empty, so the result
                // is " (Annual)".
                if (AbsenceType!=null&&AbsenceType.Name!=null) {
                    return MailTemplateDescription + " ("+AbsenceType.Name+")";
                }else {
                    // This can return null when MailTemplateDescription is null.
                    return MailTemplateDescription;
                }
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateDescription)]
        public virtual String MailTemplateDescription { get; set; }


        [HRDisplayName(LangAbsence.AbsenceType)]
        [SkipValidation]
        public virtual Int32? AbsenceTypeCode { get; set; }
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        /// <summary>
        /// Backing byte for RecruitMailTemplateTypeId. That property uses MailTemplateTypeEnum, not
        /// a recruit-specific enum.
        /// </summary>
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        public virtual byte RecruitMailTemplateType { get; set; }
        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]
        [EnumFilterDescriptor("InternalMailTypeId")]
        public virtual MailTemplateTypeEnum RecruitMailTemplateTypeId {
            get {
                return (MailTemplateTypeEnum)Enum.ToObject(typeof(MailTemplateTypeEnum), RecruitMailTemplateType);
            }
            set {
                RecruitMailTemplateType = (byte)value;
            }
        }

        [HRDisplayName(LangEmployee.MailTemplateTypeIdDisplay)]//Mail Şablonu Tipi
        public virtual String MailTemplateTypeIdDisplay {
            get {
                // This always translates the recruit column, whatever ModuleTypeId is.
                // MailGeneralDisplay is the module-aware text.
                return NLanguageResource.Translate(RecruitMailTemplateTypeId);
            }
        }

        /// <summary>
        /// Identity is MailTemplateId, not EntityId.
        /// </summary>
        public override String EID { get { return MailTemplateId.ToString(); } }

        /// <summary>
        /// EntityId and NoAutoEntityId satisfy IHaveEntityId.
        /// </summary>
        public virtual Int32 EntityId { get; set; }

        public virtual Boolean NoAutoEntityId { get; set; }


        /// <summary>
        /// These stamp fields satisfy IHaveStamp.
        /// </summary>
        public virtual String InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

    }
}
