/*
 * Flattens a candidate's CV data into one searchable row: CV id, short description, personal name,
 * the account's name and email, birth date, phone, work experience, active flag and several coded
 * attributes. Gender, civil state, military state, smoking, current and graduated education level
 * and working type each keep a raw char or byte field. An enum-typed property converts that raw
 * field in both directions, and a Display property passes the enum to NLanguageResource.Translate
 * for localized text. NameSurname, AccountNameSurname and EID all derive from CvId together with
 * the stored text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Aday Arama Entity Class
    /// </summary>
    public class CvSearchCandidateEntity : NEntity
    {
        /// <summary>
        /// Key of the row: EID returns it as text, and both full-name properties return an empty
        /// string when NotAssigned reports it as unassigned.
        /// </summary>
        public virtual int CvId { get; set; }

        /// <summary>
        /// Özgeçmiş Kısa Açıklama
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.ShortDescription)]
        public virtual string CvShortDesc { get; set; }

        /// <summary>
        /// Adı
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Name)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Soyadı
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Surname)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Ad Soyad
        /// </summary>
        public virtual string NameSurname
        {
            get
            {
                // The two parts are joined with one space; Name "A" and Surname "B" give "A B",
                // and a null part formats as empty, so a null Name with Surname "B" gives " B".
                return !this.CvId.NotAssigned() ? string.Format("{0} {1}", this.Name, this.Surname) : string.Empty;
            }
        }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.Gender)]
        public virtual char InternalGender { get; set; }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [EnumFilterDescriptor("InternalGender")]
        [HRDisplayName(LangEmployee.Gender)]
        public virtual GenderEnum? Gender
        {
            // The char's code is widened to ushort and converted to the enum, so the getter never
            // returns null; the default char '\0' reads as the member numbered 0.
            get { return (GenderEnum) Enum.ToObject(typeof (GenderEnum), (ushort) this.InternalGender); }
            // The enum's number becomes the stored char code, and null stores '\0', which then
            // reads back as the member numbered 0 rather than null.
            set { this.InternalGender = value.HasValue ? (char) value.Value : default(char); }
        }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.Gender)]
        public virtual string GenderDisplay
        {
            get { return NLanguageResource.Translate(this.Gender); }
        }

        /// <summary>
        /// Medeni Durum
        /// </summary>
        [HRDisplayName(LangEmployee.CivilState)]
        public virtual char InternalCivilState { get; set; }

        /// <summary>
        /// Medeni Durum
        /// </summary>
        [HRDisplayName(LangEmployee.CivilState)]
        [EnumFilterDescriptor("InternalCivilState")]
        public virtual CivilStateRecruitEnum? CivilState
        {
            get
            {
                // Same char-to-enum mapping as Gender: the result is always non-null, and an
                // undefined code still converts to an unnamed enum value.
                return (CivilStateRecruitEnum?)Enum.ToObject(typeof(CivilStateRecruitEnum),
                                                             (ushort)this.InternalCivilState);
            }
            // Null and the member numbered 0 are stored identically as '\0', so the two cannot be
            // told apart after saving.
            set { this.InternalCivilState = value.HasValue ? (char)value.Value : default(char); }
        }

        /// <summary>
        /// Medeni Durum
        /// </summary>
        [HRDisplayName(LangEmployee.CivilState)]
        public virtual string CivilStateDisplay
        {
            get { return NLanguageResource.Translate(this.CivilState); }
        }


        /// <summary>
        /// Askerlik Durum
        /// </summary>
        [HRDisplayName(LangEmployee.MilitaryState)]
        public virtual char InternalMilitaryState { get; set; }

        /// <summary>
        /// Askerlik Durum
        /// </summary>
        [EnumFilterDescriptor("InternalMilitaryState")]
        [HRDisplayName(LangEmployee.MilitaryState)]
        public virtual ListMilitaryStatuEnum? MilitaryState
        {
            get
            {
                // Follows the same conversion as Gender and CivilState, using the char code of
                // InternalMilitaryState.
                return (ListMilitaryStatuEnum?)Enum.ToObject(typeof(ListMilitaryStatuEnum),
                                                             (ushort)this.InternalMilitaryState);
            }
            // As with the other char-backed enums, null is written as '\0'.
            set { this.InternalMilitaryState = value.HasValue ? (char)value.Value : default(char); }
        }

        /// <summary>
        /// Askerlik Durum
        /// </summary>
        [HRDisplayName(LangEmployee.MilitaryState)]
        public virtual string MilitaryStateDisplay
        {
            get { return NLanguageResource.Translate(this.MilitaryState); }
        }


        /// <summary>
        /// Sigara
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Smoke)]
        public virtual char InternalSmoke { get; set; }

        /// <summary>
        /// Sigara
        /// </summary>
        [EnumFilterDescriptor("InternalSmoke")]
        [HRDisplayName(LangSafetyAndHealth.Smoke)]
        public virtual YesNoEnum? Smoke
        {
            // Converts the stored char code to YesNoEnum; the cast to the non-nullable type means
            // Smoke never returns null.
            get { return (YesNoEnum) Enum.ToObject(typeof (YesNoEnum), (ushort) this.InternalSmoke); }
            // Writes the enum's number as a char, or '\0' for null.
            set { this.InternalSmoke = value.HasValue ? (char) value.Value : default(char); }
        }

        /// <summary>
        /// Sigara
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Smoke)]
        public virtual string SmokeDisplay
        {
            get { return NLanguageResource.Translate(this.Smoke); }
        }

        /// <summary>
        /// Eğitimde Bulunduğu Seviye
        /// </summary>
        [HRDisplayName(LangEmployee.CurrentEducationLevel)]
        public virtual char InternalCurrentEducationLevel { get; set; }

        /// <summary>
        /// Eğitimde Bulunduğu Seviye
        /// </summary>
        [EnumFilterDescriptor("InternalCurrentEducationLevel")]
        [HRDisplayName(LangEmployee.CurrentEducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel
        {
            get
            {
                // Current and graduated education levels share EducationLevelEnum but are read
                // from separate raw fields.
                return (EducationLevelEnum?)Enum.ToObject(typeof(EducationLevelEnum),
                                                          (ushort)this.InternalCurrentEducationLevel);
            }
            // Null clears the raw field to '\0', which reads back as the member numbered 0.
            set { this.InternalCurrentEducationLevel = value.HasValue ? (char)value.Value : default(char); }
        }

        /// <summary>
        /// Eğitimde Bulunduğu Seviye
        /// </summary>
        [HRDisplayName(LangEmployee.CurrentEducationLevel)]
        public virtual string CurrentEducationLevelDisplay
        {
            get { return NLanguageResource.Translate(this.CurrentEducationLevel); }
        }

        /// <summary>
        /// Mezun Olduğu Seviye
        /// </summary>
        [HRDisplayName(LangEmployee.GraduatedEducationLevel)]
        public virtual char InternalGraduatedEducationLevel { get; set; }

        /// <summary>
        /// Mezun Olduğu Seviye
        /// </summary>
        [HRDisplayName(LangEmployee.GraduatedEducationLevel)]
        [EnumFilterDescriptor("InternalGraduatedEducationLevel")]
        public virtual EducationLevelEnum? GraduatedEducationLevel
        {
            get
            {
                // Same conversion as CurrentEducationLevel, but read from
                // InternalGraduatedEducationLevel.
                return (EducationLevelEnum?)Enum.ToObject(typeof(EducationLevelEnum),
                                                          (ushort)this.InternalGraduatedEducationLevel);
            }
            // Null is stored as '\0' here too.
            set { this.InternalGraduatedEducationLevel = value.HasValue ? (char)value.Value : default(char); }
        }

        /// <summary>
        /// Mezun Olduğu Seviye
        /// </summary>
        [HRDisplayName(LangEmployee.GraduatedEducationLevel)]
        public virtual string GraduatedEducationLevelDisplay
        {
            get { return NLanguageResource.Translate(this.GraduatedEducationLevel); }
        }

        /// <summary>
        /// Toplam İş Tecrübesi
        /// </summary>
        [HRDisplayName(LangEmployee.TotalWorkExperience)]
        public virtual int? TotalWorkExperience { get; set; }

        /// <summary>
        /// Çalışma Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingType)]
        public virtual byte InternalWorkingType { get; set; }

        /// <summary>
        /// Çalışma Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingType)]
        [EnumFilterDescriptor("InternalWorkingType")]
        public virtual WorkingStatusEnum? WorkingType
        {
            // The raw field is a byte, not a char, so no ushort widening is needed; Enum.ToObject
            // returns a boxed WorkingStatusEnum, so the as-cast always succeeds and the result is
            // never null.
            get { return Enum.ToObject(typeof (WorkingStatusEnum), this.InternalWorkingType) as WorkingStatusEnum?; }
            // Null stores 0, the same value as the member numbered 0.
            set { this.InternalWorkingType = value.HasValue ? (byte) value.Value : default(byte); }
        }

        /// <summary>
        /// Çalışma Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingType)]
        public virtual string WorkingTypeDisplay
        {
            get { return NLanguageResource.Translate(this.WorkingType); }
        }

        /// <summary>
        /// Hesap Adı
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        public virtual string AccountName { get; set; }

        /// <summary>
        /// Hesap soyad
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        public virtual string AccountSurname { get; set; }

        /// <summary>
        /// Hesap Ad Soyad
        /// </summary>
        [HRDisplayName(LangEmployee.AccountNameSurname)]
        public virtual string AccountNameSurname
        {
            get
            {
                // Uses the same CvId guard and single-space join as NameSurname, but with the
                // account's name fields, so null parts again format as empty.
                return !this.CvId.NotAssigned() ? string.Format("{0} {1}", this.AccountName, this.AccountSurname) : string.Empty;
            }
        }

        /// <summary>
        /// Email
        /// </summary>
        [HRDisplayName(LangEmployee.EMail)]
        public virtual string Email { get; set; }

        /// <summary>
        /// Doğum Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.DateOfBirth)]
        [NDataType(DataType.Date)]
        public virtual DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Aktif
        /// </summary>
        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Kişinin Cep Telefonu
        /// </summary>
        [HRDisplayName(LangEmployee.PersonelGSM)]
        [NStringLength(30)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string PersonelGSM { get; set; }

        /// <summary>
        /// Grid Gösterim
        /// </summary>
        public override string EID
        {
            // The grid row key is the CV id as text; a CvId of 7 gives "7".
            get { return this.CvId.ToString(); }
        }
    }
}
