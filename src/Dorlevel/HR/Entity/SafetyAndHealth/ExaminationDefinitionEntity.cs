/*
 * Defines a stored examination definition: an integer Id as the key, a code and a name, an
 * examination type kept as one char, two nullable yes/no flags, a general flag, and entity-id and
 * audit stamp fields. ExaminationType is a typed view over the same InternalExaminationType char,
 * so writing either one changes both. The display properties translate those values through
 * NLanguageResource each time they are read, and store nothing of their own. Pk and EID both come
 * from Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;

using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class ExaminationDefinitionEntity : IdStrCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Lists the column names this entity exposes as enum members; they match the Code and
        /// InternalExaminationType properties.
        /// </summary>
        public enum EntityColumn
        {
            Code,
            InternalExaminationType
        }

        public override int Id { get; set; }
        
        public override string Description
        {
            get 
            {
                // A blank code or the code "0" counts as no code and gives an empty string,
                // whatever the name is. Otherwise the code and the name are combined, so Code "12"
                // with Name "Hearing" gives "[12] Hearing".
                if (!string.IsNullOrWhiteSpace(this.Code) && this.Code != "0")
                    return string.Format("[{0}] {1}", this.Code, Name);
                else
                    return string.Empty;
            }
        }

        #region Fields
        /// <summary>
        /// This stored char is the real value, and ExaminationType below only reads and writes it.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationType)]
        public virtual char InternalExaminationType { get; set; }
        
        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationType)]
        [EnumFilterDescriptor("InternalExaminationType")]
        public virtual Enums.SafetyAndHealth.ExaminationTypeEnum ExaminationType
        {
            get
            {
                // Widens the stored char to its numeric code and maps it to the enum member with
                // that value, so a char with code 65 gives the member whose value is 65. A number
                // that no member has still comes back as an unnamed enum value, and no error is
                // raised.
                return (Enums.SafetyAndHealth.ExaminationTypeEnum)Enum.ToObject(typeof(Enums.SafetyAndHealth.ExaminationTypeEnum), (ushort)InternalExaminationType);
            }
            set
            {
                // Writes the enum's numeric value back as a char, so the stored field and this
                // view stay the same.
                InternalExaminationType = (char)value;
            }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.ExaminationType)]
        public virtual string ExaminationTypeDisplay
        {
            // Computed from the enum view each time it is read, so it follows any change to
            // InternalExaminationType.
            get { return NLanguageResource.Translate(ExaminationType); }
        }

        [NStringLength(8)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Code)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(Resource.LangSafetyAndHealth.Explanation)]
        public override string Name { get; set; }

        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.Note)]
        public virtual string Remark { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.EmblemCode)]
        public virtual Nullable<ByteYesNoEnum> IsIndustrialAccidentCode { get; set; }

        [HRDisplayNameAttribute(Resource.LangSafetyAndHealth.EmblemCode)]
        public virtual string IsIndustrialAccidentCodeDisplay
        {
            get
            {
                return NLanguageResource.Translate(IsIndustrialAccidentCode);
            }
        }

        [HRDisplayName(Resource.LangSafetyAndHealth.IsPeriodicExam)]
        public virtual Nullable<ByteYesNoEnum> IsPeriodicExaminationCode { get; set; }

        [HRDisplayNameAttribute(Resource.LangSafetyAndHealth.IsPeriodicExam)]
        public virtual string IsPeriodicExaminationCodeDisplay
        {
            get
            {
                return NLanguageResource.Translate(IsPeriodicExaminationCode);
            }
        }

        [HRDisplayName(Resource.LangEducation.General)]
        public virtual Nullable<YesNoEnum> AsGeneral { get; set; }
        #endregion Fields

        #region Stamp

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        /// <summary>
        /// Returns Id boxed as the key object, and EID below gives the same value as text.
        /// </summary>
        public override object Pk
        {
            get { return Id; }
        }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
