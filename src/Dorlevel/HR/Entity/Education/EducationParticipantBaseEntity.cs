using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Interfaces;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Katılımcısı base entity
    /// </summary>
    public class EducationParticipantBaseEntity : NEntity, IHaveEntityId
    {
        /// <summary>
        /// Required, and EID is built from it, so each participant row needs its own value.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEducation.EmployeeAttendance)]
        public virtual int EducationParticipantId { get; set; }

        /// <summary>
        /// Capped at 15 characters.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCodeName)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        /// <summary>
        /// Holds Yes, No or null. The form edits it through DisplayAllWorkers, not directly.
        /// </summary>
        public virtual YesNoEnum? AllWorkers { get; set; }

        [HRDisplayName(LangEducation.EducationOtherEmployees)]
        public virtual bool DisplayAllWorkers
        {
            // True only when AllWorkers is Yes. Both null and No read as false.
            get { return AllWorkers == YesNoEnum.Yes && AllWorkers.HasValue; }
            // Setting it always stores Yes or No, so after any write through this property
            // AllWorkers is never null.
            set
            {
                if (!value)
                    AllWorkers = YesNoEnum.No;
                if (value)
                    AllWorkers = YesNoEnum.Yes;
            }
        }

        #region RegionEntity
        /// <summary>
        /// Like the other scope codes below, this is capped at 8 characters. Its lookup entity
        /// skips validation, so only the code string is length-checked.
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Bölge
        /// </summary>
        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Main_Region)]
        public virtual MainRegionEntity MainRegion { get; set; }

        /// <summary>
        /// Sub-region code, capped at 8 characters, held apart from the SubRegion entity.
        /// </summary>
        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Alt bölge
        /// </summary>
        [HRDisplayName(LangEmployee.Sub_Region)]
        [SkipValidation]
        [NLookup("_SubRegion_HR")]
        public virtual SubRegionEntity SubRegion { get; set; }
        #endregion

        #region OrganizationalEntity
        /// <summary>
        /// Organizasyonel Birim kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Organizasyonel Birim
        /// </summary>
        [HRDisplayName(LangEmployee.OrganizationalSection)]
        [SkipValidation]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        /// <summary>
        /// Departman kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }
        /// <summary>
        /// Departman
        /// </summary>
        [HRDisplayName(LangEmployee.Department)]
        [SkipValidation]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }

        /// <summary>
        /// Birim kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string OrganisationalUnitCode { get; set; }
        /// <summary>
        /// Birim
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.OrganizationalSection_Unit)]
        [NLookup("_Unit_HR")]
        public virtual UnitEntity OrganisationalUnit { get; set; }

        /// <summary>
        /// Görev kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string PositionCode { get; set; }
        /// <summary>
        /// Görev
        /// </summary>
        [NLookup("_Position_HR")]
        [HRDisplayName(LangEmployee.Positions)]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }

        /// <summary>
        /// Unvan kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }
        /// <summary>
        /// Ünvan
        /// </summary>
        [HRDisplayName(LangEmployee.Grade)]
        [SkipValidation]
        [NLookup("_Grade_HR")]
        public virtual GradeEntity Grade { get; set; }
        #endregion

        /// <summary>
        /// Nullable, so a participant can be left without a collar type.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCollorType_)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }
        public virtual string EmployeeCollarDisplay
        {
            // Recomputed on every read from the current EmployeeCollar and the active language
            // resources. It is never stored.
            get { return NLanguageResource.Translate(EmployeeCollar); }
        }

        /// <summary>
        /// Accommodation currency is kept both as an enum and as a byte id. Nothing here keeps the
        /// two in step.
        /// </summary>
        public virtual CurrencyTypeEnum? AccommodationCurrencyTypeEnum { get; set; }
        public virtual byte? AccommodationCurrencyTypeId { get; set; }
        /// <summary>
        /// The amount is a double without its currency. AccommodationCostWithCurrency holds the
        /// combined text separately.
        /// </summary>
        public virtual double? AccommodationCost { get; set; }

        /// <summary>
        /// Trip currency is also held twice, as an enum and as a byte id, with no link between them
        /// in this class.
        /// </summary>
        public virtual CurrencyTypeEnum? TripCurrencyTypeEnum { get; set; }
        public virtual byte? TripCurrencyTypeId { get; set; }
        /// <summary>
        /// Holds the plain amount only; TripCostWithCurrency is a separate string that is not
        /// derived from it.
        /// </summary>
        public virtual double? TripCost { get; set; }

        /// <summary>
        /// Para birimi bilgisi ile beraber olan değeri tutar.
        /// </summary>
        [HRDisplayName(LangEducation.EducationRoute)]
        public virtual string TripCostWithCurrency { get; set; }

        /// <summary>
        /// Para birimi bilgisi ile beraber olan değeri tutar.
        /// </summary>
        [HRDisplayName(LangEducation.Accommodation)]
        public virtual string AccommodationCostWithCurrency { get; set; }

        #region Alanlar
        /// <summary>
        /// Display için
        /// </summary>
        [HRDisplayName(LangEducation.EducationParticipants)]
        public virtual string Display
        {
            // Always returns an empty string. The property has no setter and exists only to carry
            // its display name.
            get { return ""; }
        }

        /// <summary>
        /// Tip
        /// </summary>
        [HRDisplayName(LangEmployee.Type)]
        public virtual string Type
        {
            // Always returns an empty string, like Display, and cannot be set.
            get { return ""; }
        }
        #endregion

        #region EmployeeEntity
        /// <summary>
        /// Çalışan kodu
        /// </summary>
        public virtual int? EmployeeCode { get; set; }

        /// <summary>
        /// Çalışan Entity
        /// </summary>
        [NLookup("_EmployeeNameSurnameActive")]
        [HRDisplayName(LangEducation.EmployeeAttendance)]
        [SkipValidation]
        public virtual EmployeeNameSurnameActiveEntity Employee { get; set; }
        #endregion

        /// <summary>
        /// Text form of EducationParticipantId, e.g. 7 gives "7". A row not yet saved with id 0
        /// gives "0".
        /// </summary>
        public override string EID
        {
            get { return EducationParticipantId.ToString(); }
        }

        #region EmployeeCodeGroup
        /// <summary>
        /// Çalışan grubu kodu
        /// </summary>
        [NLookup("_EmployeeGroupCode")]
        [HRDisplayName(LangEmployee.Group)]
        [SkipValidation]
        public virtual EmployeeCodeGroupEntity Group { get; set; }

        /// <summary>
        /// Çalışan grubu kodu
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Group)]
        public virtual string GroupCode { get; set; }
        #endregion

        #region EmployeeCode
        /// <summary>
        /// Çalışan ek kod 1 kodu
        /// </summary>
        [NLookup("_EmployeeCode1")]
        [HRDisplayName(LangEmployee.Code1)]
        [SkipValidation]
        public virtual EmployeeCode1Entity Code1 { get; set; }

        /// <summary>
        /// Çalışan ek kod 1 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code1)]
        [NStringLength(25)]
        public virtual string Code1Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 2 kodu
        /// </summary>
        [NLookup("_EmployeeCode2")]
        [HRDisplayName(LangEmployee.Code2)]
        [SkipValidation]
        public virtual EmployeeCode2Entity Code2 { get; set; }

        /// <summary>
        /// Çalışan ek kod 2 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code2)]
        [NStringLength(25)]
        public virtual string Code2Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 3 kodu
        /// </summary>
        [NLookup("_EmployeeCode3")]
        [HRDisplayName(LangEmployee.Code3)]
        [SkipValidation]
        public virtual EmployeeCode3Entity Code3 { get; set; }

        /// <summary>
        /// Çalışan ek kod 3 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code3)]
        [NStringLength(8)]
        public virtual string Code3Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 4 kodu
        /// </summary>
        [NLookup("_EmployeeCode4")]
        [HRDisplayName(LangEmployee.Code4)]
        [SkipValidation]
        public virtual EmployeeCode4Entity Code4 { get; set; }

        /// <summary>
        /// Çalışan ek kod 4 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code4)]
        [NStringLength(8)]
        public virtual string Code4Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 5 kodu
        /// </summary>
        [NLookup("_EmployeeCode5")]
        [HRDisplayName(LangEmployee.Code5)]
        [SkipValidation]
        public virtual EmployeeCode5Entity Code5 { get; set; }

        /// <summary>
        /// Çalışan ek kod 5 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code5)]
        [NStringLength(8)]
        public virtual string Code5Code { get; set; }
        #endregion

        #region EmployeeCode6
        /// <summary>
        /// Çalışan ek kod 6 kodu
        /// </summary>
        [NLookup("_EmployeeCode6")]
        [HRDisplayName(LangEmployee.Code6)]
        [SkipValidation]
        public virtual EmployeeCode6Entity Code6 { get; set; }

        /// <summary>
        /// Çalışan ek kod 6 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code6)]
        [NStringLength(8)]
        public virtual string Code6Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 7 kodu
        /// </summary>
        [NLookup("_EmployeeCode7")]
        [HRDisplayName(LangEmployee.Code7)]
        [SkipValidation]
        public virtual EmployeeCode7Entity Code7 { get; set; }
        /// <summary>
        /// Çalışan ek kod 7 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code7)]
        [NStringLength(8)]
        public virtual string Code7Code { get; set; }

        /// <summary>
        /// Çalışan ek kod 8 kodu
        /// </summary>
        [NLookup("_EmployeeCode8")]
        [HRDisplayName(LangEmployee.Code8)]
        [SkipValidation]
        public virtual EmployeeCode8Entity Code8 { get; set; }
        /// <summary>
        /// Çalışan ek kod 8 kodu
        /// </summary>
        [HRDisplayName(LangEmployee.Code8)]
        [NStringLength(8)]
        public virtual string Code8Code { get; set; }
        #endregion

        public virtual string uniqueText { get; set; }

        /// <summary>
        /// EntityId and NoAutoEntityId are the members required by IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
