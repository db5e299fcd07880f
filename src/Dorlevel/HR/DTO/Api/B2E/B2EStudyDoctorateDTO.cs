using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// This class holds doctorate details. Each lookup object is paired with a code: the codes are
    /// marked IgnoreChange and are compared in Equals, but the lookup objects are not.
    /// </summary>
    public class B2EStudyDoctorateDTO : IHRDTO, IEquatable<B2EStudyDoctorateDTO>
    {
        /// <summary>
        /// This shares its display name with DoctorateUniversityType below, because the two hold
        /// the same field as a code and as an object.
        /// </summary>
        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityName)]
        public int? DoctorateUniversityTypeCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityName)]
        public UniversityTypeDTO DoctorateUniversityType
        {
            get;
            set;
        }

        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityCode)]
        public int? DoctorateUniversityCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateUniversity)]
        public UniversityDTO DoctorateUniversity
        {
            get;
            set;
        }

        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversitySection)]
        public int? DoctorateUniversitySectionCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateUniversitySection)]
        public UniversitySectionDTO DoctorateUniversitySection
        {
            get;
            set;
        }

        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateCountry)]
        public int? DoctorateCountryCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateCountry)]
        public CountryDTO DoctorateCountry
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other codes, the city code is a string, so Equals compares it ordinally and
        /// null equals null.
        /// </summary>
        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateCityCode)]
        public string DoctorateCityCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateCity)]
        public CityDTO DoctorateCity
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateGraduationYear)]
        public int? DoctorateGraduationYear
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.GraduationStatus)]
        public Dorlevel.HR.Entity.Employee.GraduationStatuTypeEnum? IsGraduatedFromDoctorate
        {
            get;
            set;
        }

        /// <summary>
        /// The description is capped at 255 characters, while the *Other free-text fields below are
        /// capped at 250.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.DoctorateDescription)]
        [NStringLength(255)]
        public string DoctorateDescription
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityPrepEducation)]
        public YesNoEnum? DoctorateUniversityPrepEducation
        {
            get;
            set;
        }

        [IgnoreChange]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityInstituteCode)]
        public int? DoctorateUniversityInstituteCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityInstitute)]
        public UniversityInstituteDTO DoctorateUniversityInstitute
        {
            get;
            set;
        }

        /// <summary>
        /// The *Other fields hold free text entered in place of a lookup. Each one takes part in
        /// Equals.
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityOther)]
        public string DoctorateUniversityOther
        {
            get;
            set;
        }

        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityCountryOther)]
        public string DoctorateUniversityCountryOther
        {
            get;
            set;
        }

        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityCityOther)]
        public string DoctorateUniversityCityOther
        {
            get;
            set;
        }

        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversityInstituteOther)]
        public string DoctorateUniversityInstituteOther
        {
            get;
            set;
        }

        [NStringLength(250)]
        [HRDisplayName(Resource.LangEmployee.DoctorateUniversitySectionOther)]
        public string DoctorateUniversitySectionOther
        {
            get;
            set;
        }

        /// <summary>
        /// The object casts stop the null test from calling this operator again. Two nulls are
        /// equal, and null never equals an instance.
        /// </summary>
        public static bool operator ==(B2EStudyDoctorateDTO lhs, B2EStudyDoctorateDTO rhs)
        {
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                    return true;
                else
                    return false;
            }
            else
                return lhs.Equals(rhs);
        }
        public static bool operator !=(B2EStudyDoctorateDTO lhs, B2EStudyDoctorateDTO rhs)
        {
            return !(lhs == rhs);
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as B2EStudyDoctorateDTO);
        }

        /// <summary>
        /// Only codes, scalars and free text are compared. Lookup DTOs such as DoctorateCountry are
        /// ignored, so two instances with the same codes but different lookup objects are equal.
        /// </summary>
        public bool Equals(B2EStudyDoctorateDTO other)
        {
            // Nullable ints and enums use lifted ==: null equals null and differs from any value.
            // A property added to the class must be added here too, or a change to it alone will
            // leave the two instances equal.
            return (other != null) &&
                   (DoctorateUniversityTypeCode == other.DoctorateUniversityTypeCode) &&
                   (DoctorateUniversityCode == other.DoctorateUniversityCode) &&
                   (DoctorateUniversitySectionCode == other.DoctorateUniversitySectionCode) &&
                   (DoctorateCountryCode == other.DoctorateCountryCode) &&
                   (DoctorateCityCode == other.DoctorateCityCode) &&
                   (DoctorateGraduationYear == other.DoctorateGraduationYear) &&
                    (IsGraduatedFromDoctorate == other.IsGraduatedFromDoctorate) &&
                   (DoctorateDescription == other.DoctorateDescription) &&
                   (DoctorateUniversityPrepEducation == other.DoctorateUniversityPrepEducation) &&
                   (DoctorateUniversityInstituteCode == other.DoctorateUniversityInstituteCode) &&
                   (DoctorateUniversityOther == other.DoctorateUniversityOther) &&
                   (DoctorateUniversityCountryOther == other.DoctorateUniversityCountryOther) &&
                   (DoctorateUniversityCityOther == other.DoctorateUniversityCityOther) &&
                   (DoctorateUniversityInstituteOther == other.DoctorateUniversityInstituteOther) &&
                   (DoctorateUniversitySectionOther == other.DoctorateUniversitySectionOther);
        }
    }
}
