using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Çalışanın Mezun Olduğu ilk Üniversite bilgilerini tutan sınıfı
    /// </summary>
    public class B2EStudyFirstUniversityDTO : IHRDTO, IEquatable<B2EStudyFirstUniversityDTO>
    {
        #region Bilgiler

        /// <summary>
        /// Each lookup in this class comes as an object plus a nullable code. Equals compares only
        /// the codes, so two instances with the same codes but different lookup objects are equal.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.UniversityName)]
        public UniversityDTO FirstUniversity { get; set; }

        [HRDisplayNameAttribute(LangEmployee.GraduatedUniversityNameCaption)]
        [IgnoreChange]
        public int? FirstUniversityCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationTypeBirincilik)]
        public UniversityEducationTypeDTO FirstUniversityEducationType { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationTypeBirincilik)]
        [IgnoreChange]
        public int? FirstUniversityEducationTypeCode { get; set; }

        /// <summary>
        /// This enum is separate from University1Type below, which is a lookup object with its own
        /// code; Equals compares both.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeUniversityType)]
        public UniversityTypeEnum? FirstUniversityType { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationUniversityEducationTypeBirinciligi)]
        public UniversitySectionDTO FirstUniversitySection { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationUniversityEducationTypeBirinciligi)]
        [IgnoreChange]
        public int? FirstUniversitySectionCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.UniversityDepartmentOption)]
        public UniversityFacultyDTO FirstUniversityFaculty { get; set; }

        [HRDisplayNameAttribute(LangEmployee.University1Faculty)]
        [IgnoreChange]
        public int? FirstUniversityFacultyCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityCountry)]
        [IgnoreChange]
        public int? FirstUniversityCountryCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.IdentityCountry)]
        public CountryDTO FirstUniversityCountry { get; set; }

        [HRDisplayNameAttribute(LangEmployee.University1Name)]
        [IgnoreChange]
        public string FirstUniversityCityCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.CityName)]
        public CityDTO FirstUniversityCity { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationScholarship)]
        public string FirstUniversityScholarship { get; set; }

        [HRDisplayNameAttribute(LangEmployee.NoteSystemTypeCaption)]
        public NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }

        /// <summary>
        /// Compared with == in Equals, so grades must match exactly to count as equal.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversityGraduationGrade)]
        public double? FirstUniversityGraduationGrade { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EducationSchoolFirstYear)]
        public int? FirstUniversityBeginYear { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeUniversityEndYear)]
        public int? FirstUniversityEndYear { get; set; }

        [HRDisplayNameAttribute(LangEmployee.GraduatedCaption)]
        public GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }

        /// <summary>
        /// Eğitim Açıklama
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.GeneralExplanation)]
        [NStringLength(255)]
        public String University1Description { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeUniversity1Type)]
        public UniversityTypeDTO University1Type { get; set; }

        [IgnoreChange]
        public int? University1TypeCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.EmployeeIsPreparatoryClass)]
        public YesNoEnum? FirstUniversityPrepEducation { get; set; }

        /// <summary>
        /// Başka (diğer)
        /// </summary>
        [NStringLength(250)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversity)]
        public String FirstUniversityOther { get; set; }

        /// <summary>
        /// Başka (diğer) ülke
        /// </summary>
        [NStringLength(250)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversityCountry)]
        public String FirstUniversityCountryOther { get; set; }

        /// <summary>
        /// Başka (diğer) şehir
        /// </summary>
        [NStringLength(250)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversityCity)]
        public String FirstUniversityCityOther { get; set; }

        /// <summary>
        /// Başka (diğer) fakülte
        /// </summary>
        [NStringLength(250)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversityFaculty)]
        public String FirstUniversityFacultyOther { get; set; }

        /// <summary>
        /// Başka (diğer) bölüm
        /// </summary>
        [NStringLength(250)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeFirstUniversitySection)]
        public String FirstUniversitySectionOther { get; set; }
        #endregion

        #region Operatörler ve Öntanımlılar
        /// <summary>
        /// Null-aware equality: two nulls are equal, a single null is not, and otherwise the member
        /// comparison in Equals decides.
        /// </summary>
        public static bool operator ==(B2EStudyFirstUniversityDTO lhs, B2EStudyFirstUniversityDTO rhs)
        {
            // Null typecheck
            if (Object.ReferenceEquals(lhs, null))
            {
                // Reached only when lhs is null. ReferenceEquals is used because writing == here
                // would call this operator again without end.
                if (Object.ReferenceEquals(rhs, null))
                {
                    // null == null = true.
                    return true;
                }
                // Only the left side is null.
                return false;
            }
            //Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }
        /// <summary>
        /// Defined as the negation of == so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(B2EStudyFirstUniversityDTO lhs, B2EStudyFirstUniversityDTO rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            // A null, or an object of another type, becomes null through as, and Equals then
            // returns false.
            return this.Equals(obj as B2EStudyFirstUniversityDTO);
        }

        public bool Equals(B2EStudyFirstUniversityDTO other)
        {
            // other != null goes through the overloaded operators and ends in the both-null branch
            // of ==. A null argument therefore returns false without reading any member. A new
            // scalar property must be added to this chain, or equality ignores it. Strings compare
            // ordinally and case-sensitively, and nullable members count as equal when both are
            // null.
            return other != null
                && this.FirstUniversityCode == other.FirstUniversityCode
                && this.FirstUniversityEducationTypeCode == other.FirstUniversityEducationTypeCode
                && this.FirstUniversityType == other.FirstUniversityType
                && this.FirstUniversitySectionCode == other.FirstUniversitySectionCode
                && this.FirstUniversityFacultyCode == other.FirstUniversityFacultyCode
                && this.FirstUniversityCountryCode == other.FirstUniversityCountryCode
                && this.FirstUniversityCityCode == other.FirstUniversityCityCode
                && this.FirstUniversityScholarship == other.FirstUniversityScholarship
                && this.FirstUniversityNoteSystem == other.FirstUniversityNoteSystem
                && this.FirstUniversityGraduationGrade == other.FirstUniversityGraduationGrade
                && this.FirstUniversityBeginYear == other.FirstUniversityBeginYear
                && this.FirstUniversityEndYear == other.FirstUniversityEndYear
                && this.IsGraduatedFromFirstUniversity == other.IsGraduatedFromFirstUniversity
                && this.University1Description == other.University1Description
                && this.University1TypeCode == other.University1TypeCode
                && this.FirstUniversityPrepEducation == other.FirstUniversityPrepEducation
                && this.FirstUniversityOther == other.FirstUniversityOther
                && this.FirstUniversityCountryOther == other.FirstUniversityCountryOther
                && this.FirstUniversityCityOther == other.FirstUniversityCityOther
                && this.FirstUniversityFacultyOther == other.FirstUniversityFacultyOther
                && this.FirstUniversitySectionOther == other.FirstUniversitySectionOther;
        }
        #endregion
    }
}
