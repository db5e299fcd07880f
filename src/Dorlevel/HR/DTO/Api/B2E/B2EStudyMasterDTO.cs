using System;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Value equality covers only codes, strings, enums and numbers. The lookup DTO properties are
    /// not compared.
    /// </summary>
    public class B2EStudyMasterDTO: IHRDTO, IEquatable<B2EStudyMasterDTO>
    {
        #region Master
        [IgnoreChangeAttribute()]
        [HRDisplayName(LangEmployee.Sabit10442)]
        public int? MasterUniversityTypeCode { get; set; }

        [HRDisplayName(LangEmployee.Sabit10442)]
        public UniversityTypeDTO MasterUniversityType { get; set; }

        [HRDisplayName(LangEmployee.Sabit10149)]
        public UniversityDTO MasterUniversity { get; set; }

        [IgnoreChangeAttribute()]
        [HRDisplayName(LangEmployee.Sabit10734)]
        public int? MasterUniversityCode { get; set; }


        [IgnoreChangeAttribute()]
        [HRDisplayName(LangEmployee.Sabit10237)]
        public int? MasterUniversitySectionCode { get; set; }

        [HRDisplayName(LangEmployee.Sabit10237)]
        public UniversitySectionDTO MasterUniversitySection { get; set; }


        [HRDisplayName(LangEmployee.Sabit10737)]
        public string MasterCityCode { get; set; }
                
        [IgnoreChangeAttribute()]
        [HRDisplayName(LangEmployee.Sabit10054)]
        public int? MasterCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Sabit10054)]
        public CountryDTO MasterCountry { get; set; }

        [HRDisplayName(LangEmployee.Sabit10398)]
        public CityDTO MasterCity { get; set; }

        [HRDisplayName(LangEmployee.Sabit10165)]
        public NoteSystemTypeEnum? MasterNoteSystem { get; set; }

        [HRDisplayName(LangEmployee.Sabit11184)]
        public double? MasterGraduationGrade { get; set; }
        
        [HRDisplayName(LangEmployee.Sabit10021)]
        public int? MasterBeginYear { get; set; }
        
        [HRDisplayName(LangEmployee.Sabit11248)]
        public YesNoEnum? MasterPrepEducation { get; set; }

        [HRDisplayName(LangEmployee.Sabit11250)]
        public YesNoEnum? IsGraduatedThesis { get; set; }

        [HRDisplayName(LangEmployee.Sabit10088)]
        public int? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.Sabit10135)]        
        public GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        [HRDisplayName(LangEmployee.Sabit10441)]
        [NStringLength(255)]
        public string MasterDescription { get; set; }

        [IgnoreChangeAttribute()]
        [HRDisplayName(LangEmployee.Sabit10897)]
        public int? MasterUniversityInstituteCode { get; set; }

        [HRDisplayName(LangEmployee.Sabit11271)]
        public UniversityInstituteDTO MasterUniversityInstitute { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Sabit11505)]
        public string MasterUniversityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Sabit11504)]
        public string MasterUniversityCountryOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Sabit11509)]
        public string MasterUniversityCityOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Sabit11508)]
        public string MasterUniversityInstituteOther { get; set; }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Sabit11507)]
        public string MasterUniversitySectionOther { get; set; }
        #endregion

        /// <summary>
        /// Null-safe equality: two nulls are equal, and exactly one null is unequal.
        /// </summary>
        public static bool operator ==(B2EStudyMasterDTO lhs, B2EStudyMasterDTO rhs)
        {
            bool lhsNull, rhsNull;
            // The casts to object make these reference checks, so they do not re-enter this
            // operator.
            lhsNull = ((object)lhs == null);
            rhsNull = ((object)rhs == null);

            if (lhsNull == true && rhsNull == true) return true;
            if (lhsNull == true || rhsNull == true) return false;


            return lhs.Equals(rhs);
        }
        public static bool operator !=(B2EStudyMasterDTO lhs, B2EStudyMasterDTO rhs)
        {
            return !(lhs == rhs);
        }
        /// <summary>
        /// A non-matching type becomes null through as, so the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as B2EStudyMasterDTO);
        }

        /// <summary>
        /// The other != null check goes through the overloaded operator. For a null argument it
        /// returns false before any field is read.
        /// </summary>
        public bool Equals(B2EStudyMasterDTO other)
        {
            if (other != null)
            {               
                // Nullable fields use lifted ==. Null equals null, and null never equals a value.
                // Strings compare by exact, case-sensitive content, so a null MasterDescription
                // and "" are unequal. MasterGraduationGrade compares doubles exactly, so grades
                // that differ only by rounding, such as 3.1 and 3.1000000001, are unequal.
                // Changing MasterUniversity without MasterUniversityCode leaves equality
                // unchanged.
                if (MasterUniversityTypeCode == other.MasterUniversityTypeCode &&
                    MasterUniversityCode == other.MasterUniversityCode &&
                    MasterUniversitySectionCode == other.MasterUniversitySectionCode &&
                    MasterCityCode == other.MasterCityCode &&
                    MasterCountryCode == other.MasterCountryCode &&
                    MasterNoteSystem == other.MasterNoteSystem &&
                    MasterGraduationGrade == other.MasterGraduationGrade &&
                    MasterBeginYear == other.MasterBeginYear &&
                    MasterPrepEducation == other.MasterPrepEducation &&
                    IsGraduatedThesis == other.IsGraduatedThesis &&
                    MasterGraduationYear == other.MasterGraduationYear &&
                    IsGraduatedFromMaster == other.IsGraduatedFromMaster &&
                    MasterDescription == other.MasterDescription &&
                    MasterUniversityInstituteCode == other.MasterUniversityInstituteCode &&
                    MasterUniversityOther == other.MasterUniversityOther &&
                    MasterUniversityCountryOther == other.MasterUniversityCountryOther &&
                    MasterUniversityCityOther == other.MasterUniversityCityOther &&
                    MasterUniversityInstituteOther == other.MasterUniversityInstituteOther &&
                    MasterUniversitySectionOther == other.MasterUniversitySectionOther)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
