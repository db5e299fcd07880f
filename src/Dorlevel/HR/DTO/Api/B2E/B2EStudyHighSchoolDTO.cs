/*
 * Models an employee's high school record as a data transfer object, plus a wrapper that holds two
 * such records. Most lookups appear twice, once as a code and once as a DTO object. Equality
 * compares the codes and the plain values, twelve properties in all, and skips the four DTO
 * objects, so records that differ only in those objects count as equal. The == and != operators
 * and the object-typed Equals all end in the typed Equals.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class B2EStudyHighSchoolDTO : IHRDTO, IEquatable<B2EStudyHighSchoolDTO>
    {
        #region Employee - Study - High School

        [IgnoreChange]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolType)]
        public int? HighSchoolTypeCode { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolType)]
        public HighSchoolTypeDTO HighSchoolType { get; set; }

        [IgnoreChange]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolSection)]
        public int? HighSchoolSectionCode { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolSection)]
        public HighSchoolSectionDTO HighSchoolSection { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolName)]
        [NStringLength(255)]
        public String HighSchoolName { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolGraduationYear)]
        public int? HighSchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_IsGraduatedFromHighSchool)]
        public GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolNoteSystem)]
        public NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolGraduationGrade)]
        public Double? HighSchoolGraduationGrade { get; set; }

        [IgnoreChange]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCountry)]
        public int? HighSchoolCountryCode { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCountry)]
        public CountryDTO HighSchoolCountry { get; set; }

        /// <summary>
        /// Unlike the other lookup codes this one is a string, so equality compares it as text, and
        /// null matches only null.
        /// </summary>
        [IgnoreChange]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCity)]
        public string HighSchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCity)]
        public CityDTO HighSchoolCity { get; set; }

        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolPrepEducation)]
        public YesNoEnum? HighSchoolPrepEducation { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCountryOther)]
        public String HighSchoolCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.EMPLOYEE_HS_HighSchoolCityOther)]
        public String HighSchoolCityOther { get; set; }

        #endregion Employee - Study - High School

        /// <summary>
        /// Null checks use ReferenceEquals because == on these operands would reenter this
        /// operator. Example: null == null gives true, null == record gives false, and record ==
        /// null reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(B2EStudyHighSchoolDTO lhs, B2EStudyHighSchoolDTO rhs)
        {
            // Check for null on left side.
            if (Object.ReferenceEquals(lhs, null))
            {
                if (Object.ReferenceEquals(rhs, null))
                {
                    // null == null = true.
                    return true;
                }

                // Only the left side is null.
                return false;
            }

            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(B2EStudyHighSchoolDTO lhs, B2EStudyHighSchoolDTO rhs)
        {
            // Defined as the negation of == so the two operators always give opposite answers.
            return !(lhs == rhs);
        }

        public override bool Equals(Object obj)
        {
            // Any object that is not this type becomes null through the as cast and compares
            // unequal.
            return this.Equals(obj as B2EStudyHighSchoolDTO);
        }

        public bool Equals(B2EStudyHighSchoolDTO other)
        {
            // If parameter is null, return false.
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            /* REFERENCE EQUALS INTERNALLY IF REFERENCETYPE OR EQUALS INTERNALLY IF VALUETIPE SO NO NEED TO OVERRIDE */
            return this.HighSchoolTypeCode == other.HighSchoolTypeCode
                && this.HighSchoolSectionCode == other.HighSchoolSectionCode
                && this.HighSchoolName == other.HighSchoolName
                && this.HighSchoolGraduationYear == other.HighSchoolGraduationYear
                && this.IsGraduatedFromHighSchool == other.IsGraduatedFromHighSchool
                && this.HighSchoolNoteSystem == other.HighSchoolNoteSystem
                && this.HighSchoolGraduationGrade == other.HighSchoolGraduationGrade
                && this.HighSchoolCountryCode == other.HighSchoolCountryCode
                && this.HighSchoolCityCode == other.HighSchoolCityCode
                && this.HighSchoolPrepEducation == other.HighSchoolPrepEducation
                && this.HighSchoolCountryOther == other.HighSchoolCountryOther
                && this.HighSchoolCityOther == other.HighSchoolCityOther;
        }

    }

    /// <summary>
    /// Holds two records side by side under Temp and Real; it defines no equality of its own, so
    /// comparing wrappers falls back to reference identity.
    /// </summary>
    public class B2EStudyHighSchoolRootDTO : IHRDTO
    {
        public B2EStudyHighSchoolDTO Temp { get; set; }

        public B2EStudyHighSchoolDTO Real { get; set; }
    }
}
