using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Employee
{
    ///<summary>
    /// Calisanlarin ogrenim durumlarinin tutuldugu tablo.
    ///</summary>
    [Serializable]
    public class EmployeeStudyDTO : IEmployeeDTO
    {
        /// <summary>
        /// The only non-nullable value in the class. A freshly created instance carries 0 until it
        /// is assigned.
        /// </summary>
        public int EmployeeId { get; set; }

        #region PrimaryEducation

        /// <summary>
        /// Limited to 255 characters, like the other school names and descriptions. Longer values
        /// fail the NStringLength check wherever it is applied.
        /// </summary>
        [HRDisplayName(LangEmployee.IlkokulAdi)]
        [NStringLength(255)]
        public string PrimarySchoolName { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetYili)]
        public int? PrimarySchoolGraduationYear { get; set; }

        /// <summary>
        /// Nullable, so "not entered" stays distinct from every GraduationStatuTypeEnum member.
        /// </summary>
        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromPrimarySchool { get; set; }

        /// <summary>
        /// Each location is held twice, as a code and as a CountryDTO or CityDTO, under the same
        /// label. Both are set separately, and nothing in this class keeps the code and the object
        /// consistent.
        /// </summary>
        [HRDisplayName(LangEmployee.Lulke)]
        public int? PrimarySchoolCountryCode { get; set; }
        
        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO PrimarySchoolCountry { get; set; }

        /// <summary>
        /// City codes are strings while country codes are nullable ints. Convert when copying
        /// between them or matching them against a lookup.
        /// </summary>
        [HRDisplayName(LangEmployee.Il)]        
        public string PrimarySchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO PrimarySchoolCity { get; set; }
        #endregion

        #region HighSchool

        [HRDisplayName(LangEmployee.LiseTipi)]
        public int? HighSchoolTypeCode { get; set; }

        [HRDisplayName(LangEmployee.LiseTipi)]
        public HighSchoolTypeDTO HighSchoolType { get; set; }

        [HRDisplayName(LangEmployee.TurKodu)]
        public int? HighSchoolSectionCode { get; set; }

        [HRDisplayName(LangEmployee.TurKodu)]
        public HighSchoolSectionDTO HighSchoolSection { get; set; }

        [HRDisplayName(LangEmployee.LiseAdi)]
        [NStringLength(255)]
        public string HighSchoolName { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetYili)]
        public int? HighSchoolGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromHighSchool { get; set; }
                
        [HRDisplayName(LangEmployee.Not_Sistemi)]
        public NoteSystemTypeEnum? HighSchoolNoteSystem { get; set; }
        
        /// <summary>
        /// A double whose meaning depends on HighSchoolNoteSystem. Compare grades only when their
        /// note systems match.
        /// </summary>
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public double? HighSchoolGraduationGrade { get; set; }
        
        /// <summary>
        /// Uses the same MezuniyetNotu label as HighSchoolGraduationGrade, so lookup by display
        /// name finds two members. Only this one is read-only and cannot be bound for input.
        /// </summary>
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public string GradeNoteSystem
        {
            // Computed on every read and never stored. string.Format renders a null grade or a
            // null note system as an empty string, so a record with neither entered shows " / ". A
            // grade of 3.5 with a note system set shows "3.5 / " followed by the enum member's
            // name. The decimal separator follows the current culture, so Turkish culture gives
            // "3,5".
            get { return string.Format("{0} / {1}", HighSchoolGraduationGrade, HighSchoolNoteSystem); }
        }        
        
        [HRDisplayName(LangEmployee.Lulke)]
        public int? HighSchoolCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO HighSchoolCountry { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public string HighSchoolCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO HighSchoolCity { get; set; }

        [HRDisplayName(LangEmployee.Dil)]
        public int? HighSchoolLanguageId { get; set; }

        /// <summary>
        /// Nullable, so null means no answer was given, which is not the same as the No member.
        /// </summary>
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? HighSchoolPrepEducation { get; set; }
        #endregion

        #region University1

        #region University
        [HRDisplayName(LangEmployee.Universite)]
        public UniversityDTO FirstUniversity { get; set; }
        [HRDisplayName(LangEmployee.UniversiteKodu)]
        public int? FirstUniversityCode { get; set; }
        #endregion

        #region UniversityEducationType
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public UniversityEducationTypeDTO FirstUniversityEducationType { get; set; }
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public int? FirstUniversityEducationTypeCode { get; set; }
        #endregion

        #region UniversityType
        /// <summary>
        /// An enum under the DevletVakfi label. University1Type and University1TypeCode below hold
        /// a separate looked-up type under the UniversiteTipi label. The two are stored
        /// independently.
        /// </summary>
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public UniversityTypeEnum? FirstUniversityType { get; set; }


        #endregion

        #region UniversitySection
        [HRDisplayName(LangEmployee.Bolum)]
        public UniversitySectionDTO FirstUniversitySection { get; set; }
        [HRDisplayName(LangEmployee.Bolum)]
        public int? FirstUniversitySectionCode { get; set; }
        #endregion

        #region UniversityFaculty
        [HRDisplayName(LangEmployee.Fakulte)]
        public UniversityFacultyDTO FirstUniversityFaculty { get; set; }
        [HRDisplayName(LangEmployee.FakulteKodu)]
        public int? FirstUniversityFacultyCode { get; set; }
        #endregion

        #region Language
        [HRDisplayName(LangEmployee.EgitimDili)]
        public int? FirstUniversityLanguageId { get; set; }
        #endregion

        #region University City/Country
        [HRDisplayName(LangEmployee.Lulke)]
        public int? FirstUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO FirstUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.UniversitesiIl)]
        public string FirstUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO FirstUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.Burs)]
        public string FirstUniversityScholarship { get; set; }
        #endregion

        #region GraduationInformation
        /// <summary>
        /// Nullable enum. When null, the grade below has no scale, and UniversityGradeNoteSystem
        /// shows only the number.
        /// </summary>
        [HRDisplayName(LangEmployee.Not_Sistemi)]
        public NoteSystemTypeEnum? FirstUniversityNoteSystem { get; set; }
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public double? FirstUniversityGraduationGrade { get; set; }
        /// <summary>
        /// Begin and end years are independent nullable ints. Nothing here requires the begin year
        /// to be at or before the end year.
        /// </summary>
        [HRDisplayName(LangEmployee.BaslamaYili)]
        public int? FirstUniversityBeginYear { get; set; }
        [HRDisplayName(LangEmployee.MezunYili)]
        public int? FirstUniversityEndYear { get; set; }
        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromFirstUniversity { get; set; }
        #endregion

        [HRDisplayName(LangEmployee.Tanim)]
        [NStringLength(255)]
        public string University1Description { get; set; }

        [HRDisplayName(LangEmployee.UniversiteTipi)]
        public UniversityTypeDTO University1Type { get; set; }
        /// <summary>
        /// Has no display-name attribute, unlike the University1Type object above it.
        /// </summary>
        public int? University1TypeCode { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public string UniversityGradeNoteSystem
        {
            // Same format as GradeNoteSystem, built from the first university's grade and note
            // system. With nothing entered it also yields " / ".
            get { return string.Format("{0} / {1}", FirstUniversityGraduationGrade, FirstUniversityNoteSystem); }
        }

        #region PrepEducation
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? FirstUniversityPrepEducation { get; set; }
        #endregion
        #endregion

        #region University2

        #region UniversityType
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public UniversityTypeEnum? SecondUniversityType { get; set; }
        public int? SecondUniversityCode { get; set; }
        #endregion

        #region University
        [HRDisplayName(LangEmployee.Universite)]
        public UniversityDTO SecondUniversity { get; set; }
        #endregion

        #region UniversityEducationType
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public int? SecondUniversityEducationTypeCode { get; set; }
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public UniversityEducationTypeDTO SecondUniversityEducationType { get; set; }
        #endregion

        #region UniversityFaculty
        public int? SecondUniversityFacultyCode { get; set; }
        [HRDisplayName(LangEmployee.Fakulte)]
        public UniversityFacultyDTO SecondUniversityFaculty { get; set; }
        #endregion

        #region UniversitySection
        [HRDisplayName(LangEmployee.Bolum)]
        public UniversitySectionDTO SecondUniversitySection { get; set; }
        public int? SecondUniversitySectionCode { get; set; }
        #endregion

        #region Language
        [HRDisplayName(LangEmployee.EgitimDili)]
        public int? SecondUniversityLanguageId { get; set; }
        #endregion

        #region University City/Country
        [HRDisplayName(LangEmployee.Lulke)]
        public int? SecondUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO SecondUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public string SecondUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO SecondUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.Burs)]
        public string SecondUniversityScholarship { get; set; }
        #endregion

        #region GraduationInformation
        [HRDisplayName(LangEmployee.Not_Sistemi)]
        public NoteSystemTypeEnum? SecondUniversityNoteSystem { get; set; }
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public double? SecondUniversityGraduationGrade { get; set; }
        /// <summary>
        /// Begin and end years are independent nullable ints. Nothing here requires the begin year
        /// to be at or before the end year.
        /// </summary>
        [HRDisplayName(LangEmployee.BaslamaYili)]
        public int? SecondUniversityBeginYear { get; set; }
        [HRDisplayName(LangEmployee.MezunYili)]
        public int? SecondUniversityEndYear { get; set; }
        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromSecondUniversity { get; set; }
        #endregion

        [HRDisplayName(LangEmployee.Tanim)]
        [NStringLength(255)]
        public string University2Description { get; set; }

        [HRDisplayName(LangEmployee.UniversiteTipi)]
        public UniversityTypeDTO University2Type { get; set; }
        public string University2TypeCode { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public string SecondUniversityGradeNoteSystem
        {
            // Same format as GradeNoteSystem, built from the second university's grade and note
            // system.
            get { return string.Format("{0} / {1}", SecondUniversityGraduationGrade, SecondUniversityNoteSystem); }
        }

        #region PrepEducation
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? SecondUniversityPrepEducation { get; set; }
        #endregion
        #endregion

        #region University3

        #region UniversityType
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public UniversityTypeEnum? ThirdUniversityType { get; set; }
        [HRDisplayName(LangEmployee.KurumKodu)]
        public int? ThirdUniversityCode { get; set; }
        #endregion

        #region University
        [HRDisplayName(LangEmployee.Universite)]
        public UniversityDTO ThirdUniversity { get; set; }
        #endregion

        #region UniversityEducationType
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public int? ThirdUniversityEducationTypeCode { get; set; }
        [HRDisplayName(LangEmployee.EgitimTipi)]
        public UniversityEducationTypeDTO ThirdUniversityEducationType { get; set; }
        #endregion

        #region UniversityFaculty
        [HRDisplayName(LangEmployee.Bolge)]
        public int? ThirdUniversityFacultyCode { get; set; }
        [HRDisplayName(LangEmployee.Fakulte)]
        public UniversityFacultyDTO ThirdUniversityFaculty { get; set; }
        #endregion

        #region UniversitySection
        [HRDisplayName(LangEmployee.Bolum)]
        public int? ThirdUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.Bolum)]
        public UniversitySectionDTO ThirdUniversitySection { get; set; }
        #endregion

        #region Language
        [HRDisplayName(LangEmployee.EgitimDili)]
        public int? ThirdUniversityLanguageId { get; set; }
        #endregion

        #region University City/Country
        [HRDisplayName(LangEmployee.Lulke)]
        public string ThirdUniversityCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO ThirdUniversityCountry { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public string ThirdUniversityCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO ThirdUniversityCity { get; set; }

        [HRDisplayName(LangEmployee.Burs)]
        public string ThirdUniversityScholarship { get; set; }
        #endregion

        #region GraduationInformation
        [HRDisplayName(LangEmployee.Not_Sistemi)]
        public NoteSystemTypeEnum? ThirdUniversityNoteSystem { get; set; }
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public double? ThirdUniversityGraduationGrade { get; set; }
        /// <summary>
        /// Begin and end years are independent nullable ints. Nothing here requires the begin year
        /// to be at or before the end year.
        /// </summary>
        [HRDisplayName(LangEmployee.BaslamaYili)]
        public int? ThirdUniversityBeginYear { get; set; }
        [HRDisplayName(LangEmployee.MezunYili)]
        public int? ThirdUniversityEndYear { get; set; }
        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromThirdUniversity { get; set; }
        #endregion

        [HRDisplayName(LangEmployee.UniversiteTipi)]
        public UniversityTypeDTO University3Type { get; set; }
        public string University3TypeCode { get; set; }

        [HRDisplayName(LangEmployee.Tanim)]
        [NStringLength(255)]
        public string University3Description { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public string ThirdUniversityGradeNoteSystem
        {
            // Same format as GradeNoteSystem, built from the third university's grade and note
            // system.
            get { return string.Format("{0} / {1}", ThirdUniversityGraduationGrade, ThirdUniversityNoteSystem); }
        }

        #region PrepEducation
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? ThirdUniversityPrepEducation { get; set; }
        #endregion
        #endregion

        #region MasterUniversity

        #region UniversityType
        /// <summary>
        /// The master and doctorate blocks carry the university type as a code plus a
        /// UniversityTypeDTO. The first three universities use a UniversityTypeEnum here instead.
        /// </summary>
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public int? MasterUniversityTypeCode { get; set; }
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public UniversityTypeDTO MasterUniversityType { get; set; }
        #endregion

        #region University
        [HRDisplayName(LangEmployee.KurumAdi)]
        public UniversityDTO MasterUniversity { get; set; }
        [HRDisplayName(LangEmployee.YuksekLisansUniversitesi)]
        public int? MasterUniversityCode { get; set; }
        #endregion

        #region UniversityEducationType
        #endregion

        #region UniversityFaculty
        #endregion

        #region UniversitySection
        [HRDisplayName(LangEmployee.Bolum)]
        public int? MasterUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.Bolum)]
        public UniversitySectionDTO MasterUniversitySection { get; set; }
        #endregion

        #region Language
        #endregion

        #region University City/Country
        [HRDisplayName(LangEmployee.YuksekLisansEnstitusuSehri)]
        public string MasterCityCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public int? MasterCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO MasterCountry { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO MasterCity { get; set; }
        #endregion

        #region GraduationInformation
        /// <summary>
        /// Nullable enum. When null, MasterGradeNoteSystem shows only the number.
        /// </summary>
        [HRDisplayName(LangEmployee.Not_Sistemi)]
        public NoteSystemTypeEnum? MasterNoteSystem { get; set; }
        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public double? MasterGraduationGrade { get; set; }
        /// <summary>
        /// Start year of the master's study. The matching final year is MasterGraduationYear
        /// further down, outside this region.
        /// </summary>
        [HRDisplayName(LangEmployee.BaslamaYili)]
        public int? MasterBeginYear { get; set; }
        #endregion

        #region PrepEducation
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? MasterPrepEducation { get; set; }
        /// <summary>
        /// A YesNoEnum rather than a GraduationStatuTypeEnum like the IsGraduatedFrom* members,
        /// despite the similar name. The label asks whether a thesis or article exists.
        /// </summary>
        [HRDisplayName(LangEmployee.TezVeyaMakalesiVarMi)]
        public YesNoEnum? IsGraduatedThesis { get; set; }
        #endregion

        /// <summary>
        /// The master block names its final year MasterGraduationYear, where the university blocks
        /// use ...EndYear. Mapping code must pair them by hand.
        /// </summary>
        [HRDisplayName(LangEmployee.MezunYili)]
        public int? MasterGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromMaster { get; set; }

        [HRDisplayName(LangEmployee.Tanim)]
        [NStringLength(255)]
        public string MasterDescription { get; set; }

        [HRDisplayName(LangEmployee.MezuniyetNotu)]
        public string MasterGradeNoteSystem
        {
            // Same format as GradeNoteSystem, built from the master's grade and note system.
            get { return string.Format("{0} / {1}", MasterGraduationGrade, MasterNoteSystem); }
        }

        [HRDisplayName(LangEmployee.Enstitu)]
        public int? MasterUniversityInstituteCode { get; set; }
        [HRDisplayName(LangEmployee.EnstituAdi)]
        public UniversityInstituteDTO MasterUniversityInstitute { get; set; }
        #endregion

        #region DoctorateUniversity

        #region UniversityType
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public int? DoctorateUniversityTypeCode { get; set; }
        [HRDisplayName(LangEmployee.DevletVakfi)]
        public UniversityTypeDTO DoctorateUniversityType { get; set; }
        #endregion

        #region University
        [HRDisplayName(LangEmployee.DoktoraUniversitesi)]
        public int? DoctorateUniversityCode { get; set; }
        [HRDisplayName(LangEmployee.Universite)]
        public UniversityDTO DoctorateUniversity { get; set; }
        #endregion

        #region UniversityEducationType
        #endregion

        #region UniversityFaculty
        #endregion

        #region UniversitySection
        [HRDisplayName(LangEmployee.Bolum)]
        public int? DoctorateUniversitySectionCode { get; set; }
        [HRDisplayName(LangEmployee.Bolum)]
        public UniversitySectionDTO DoctorateUniversitySection { get; set; }
        #endregion

        #region Language
        #endregion

        #region University City/Country
        [HRDisplayName(LangEmployee.Lulke)]
        public int? DoctorateCountryCode { get; set; }

        [HRDisplayName(LangEmployee.Lulke)]
        public CountryDTO DoctorateCountry { get; set; }

        [HRDisplayName(LangEmployee.DiplomaAlinanYer)]
        public string DoctorateCityCode { get; set; }

        [HRDisplayName(LangEmployee.Il)]
        public CityDTO DoctorateCity { get; set; }
        #endregion

        #region GraduationInformation
        #endregion

        [HRDisplayName(LangEmployee.MezunYili)]
        public int? DoctorateGraduationYear { get; set; }

        [HRDisplayName(LangEmployee.Mezun)]
        public GraduationStatuTypeEnum? IsGraduatedFromDoctorate { get; set; }

        [HRDisplayName(LangEmployee.Tanim)]
        [NStringLength(255)]
        public string DoctorateDescription { get; set; }

        #region PrepEducation
        [HRDisplayName(LangEmployee.Hazirlik)]
        public YesNoEnum? DoctorateUniversityPrepEducation { get; set; }
        #endregion

        [HRDisplayName(LangEmployee.Enstitu)]
        public int? DoctorateUniversityInstituteCode { get; set; }
        [HRDisplayName(LangEmployee.EnstituAdi)]
        public UniversityInstituteDTO DoctorateUniversityInstitute { get; set; }

        #endregion
        
        [HRDisplayName(LangEmployee.TezVeMakalelerinKonulari)]
        public string ThesisAndArticles { get; set; }

        /// <summary>
        /// The primary school, high school, master and doctorate free-text fields reuse the
        /// FirstUniversity* resource keys. Editing that resource text relabels every education
        /// level at once.
        /// </summary>
        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string PrimarySchoolCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string PrimarySchoolCityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string HighSchoolCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string HighSchoolCityOther { get; set; }

        
        [HRDisplayName(LangEmployee.FirstUniversityOther)]
        [NStringLength(250)]
        public string FirstUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string FirstUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string FirstUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityFacultyOther)]
        [NStringLength(250)]
        public string FirstUniversityFacultyOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversitySectionOther)]
        [NStringLength(250)]
        public string FirstUniversitySectionOther { get; set; }


        [HRDisplayName(LangEmployee.FirstUniversityOther)]
        [NStringLength(250)]
        public string SecondUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string SecondUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string SecondUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityFacultyOther)]
        [NStringLength(250)]
        public string SecondUniversityFacultyOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversitySectionOther)]
        [NStringLength(250)]
        public string SecondUniversitySectionOther { get; set; }


        [HRDisplayName(LangEmployee.FirstUniversityOther)]
        [NStringLength(250)]
        public string ThirdUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string ThirdUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string ThirdUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityFacultyOther)]
        [NStringLength(250)]
        public string ThirdUniversityFacultyOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversitySectionOther)]
        [NStringLength(250)]
        public string ThirdUniversitySectionOther { get; set; }


        [HRDisplayName(LangEmployee.FirstUniversityOther)]
        [NStringLength(250)]
        public string MasterUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string MasterUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCityOther)]
        [NStringLength(250)]
        public string MasterUniversityCityOther { get; set; }

        /// <summary>
        /// Labelled with the doctorate institute key, like DoctorateUniversityInstituteOther. All
        /// the *Other fields are capped at 250 characters, while the names and descriptions above
        /// allow 255.
        /// </summary>
        [HRDisplayName(LangEmployee.DoctorateUniversityInstituteOther)]
        [NStringLength(250)]
        public string MasterUniversityInstituteOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversitySectionOther)]
        [NStringLength(250)]
        public string MasterUniversitySectionOther { get; set; }


        [HRDisplayName(LangEmployee.FirstUniversityOther)]
        [NStringLength(250)]
        public string DoctorateUniversityOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversityCountryOther)]
        [NStringLength(250)]
        public string DoctorateUniversityCountryOther { get; set; }

        [HRDisplayName(LangEmployee.DoctorateUniversityCityOther)]
        [NStringLength(250)]
        public string DoctorateUniversityCityOther { get; set; }

        [HRDisplayName(LangEmployee.DoctorateUniversityInstituteOther)]
        [NStringLength(250)]
        public string DoctorateUniversityInstituteOther { get; set; }

        [HRDisplayName(LangEmployee.FirstUniversitySectionOther)]
        [NStringLength(250)]
        public string DoctorateUniversitySectionOther { get; set; }
    }
}
