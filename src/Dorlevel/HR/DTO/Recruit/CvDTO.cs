using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Menu;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Transfer object for one CV. Paired properties hold a numeric or text code next to the
    /// matching lookup object. The two are separate members, so code that sets one must also set
    /// the other.
    /// </summary>
    public class CvDTO : IHRDTO
    {
        public int CvId { get; set; }

        [HRDisplayName(LangEmployee.CvSirketeHesapId)]
        public Nullable<int> AccountId { get; set; }

        /// <summary>
        /// RequiredAttribute only rejects null. An int is never null, so an unset candidate code
        /// arrives as 0 and still passes.
        /// </summary>
        [HRDisplayName(LangRecruit._Recruit_Employee_Code)]
        [Required]
        public int CandidateCode { get; set; }

        public CvCandidateDTO Candidate { get; set; }



        /// <summary>
        /// StringLength checks only the upper bound. A null value passes, and so does an empty
        /// string.
        /// </summary>
        [StringLength(50)]
        [HRDisplayName(LangEmployee.CvinkisaAck)]
        public string CvShortDesc { get; set; }

        [HRDisplayName(LangEmployee.CvinBilgiKaynagi)]
        public Nullable<CvSourceEnum> CvSourceCode { get; set; }

        /// <summary>
        /// A char defaults to '\0' when not set, so an unset value is not the same as any real
        /// language letter.
        /// </summary>
        public char LanguageCode { get; set; }

        [HRDisplayName(LangEmployee.Cviamac)]
        public string Objective { get; set; }

        [StringLength(100)]
        [HRDisplayName(LangEmployee.CvTercih)]
        public string EmployerSearchKey { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Cvad)]
        public string CvName { get; set; }

        [StringLength(50)]
        [HRDisplayName(LangEmployee.Cvsoyad)]
        public string CvSurname { get; set; }

        [HRDisplayName(LangEmployee.CvAktif)]
        public Nullable<YesNoEnum> Active { get; set; }

        /// <summary>
        /// The photo is raw bytes. It is null when no photo is attached.
        /// </summary>
        [HRDisplayName(LangEmployee.Cvresim)]
        public byte[] Photo { get; set; }

        [HRDisplayName(LangRecruit.RecruitCvDetail_PopUpEdit_ClasicCv)]
        public string ClasicCv { get; set; }

        /// <summary>
        /// This enum is not nullable, unlike Active, so it always holds a value and starts at the
        /// enum's zero member.
        /// </summary>
        public YesNoEnum DeletedCv { get; set; }

        /// <summary>
        /// A byte, so only values 0 to 255 fit.
        /// </summary>
        [HRDisplayName(LangRecruit.RecruitBlacklistMenu)]
        public byte InternalBlackList { get; set; }

        [HRDisplayName(LangRecruit.RecruitCv_ARACO)]
        public string BlackListDesc { get; set; }

        #region Dynamic Fields

        public CvDynFields Dynamic { get; set; }

        #endregion



        [HRDisplayName(LangEmployee.CvCinsiyet)]
        public Nullable<Dorlevel.HR.Entity.Employee.GenderEnum> Gender { get; set; }

        [HRDisplayName(LangEmployee.CvMedeniDurum)]
        public Nullable<CivilStateRecruitEnum> CivilState { get; set; }

        [HRDisplayName(LangEmployee.CvSmilikDurumu)]
        public Nullable<Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum> MilitaryState { get; set; }

        /// <summary>
        /// DataType(Date) is a display hint only. It does not strip the time part or reject any
        /// DateTime.
        /// </summary>
        [HRDisplayName(LangEmployee.CvSmilikDurumuTarih)]
        [DataType(DataType.Date)]
        public Nullable<DateTime> MilitaryStateDate { get; set; }

        [HRDisplayName(LangEmployee.Cvsacıklamalar)]
        [StringLength(30)]
        public string MilitaryStateDesc { get; set; }



        [HRDisplayName(LangRecruit.RecruitCV_Tabs_Address_ComboBox_Smoke)]
        public Nullable<SmokeEnum> Smoke { get; set; }

        [HRDisplayName(LangEmployee.Cvcemiyet)]
        public string Society { get; set; }

        [HRDisplayName(LangEmployee.CvBosZaman)]
        public string Hobby { get; set; }

        [HRDisplayName(LangEmployee.CvEngellilik)]
        public Nullable<ByteYesNoEnum> IsDisability { get; set; }

        [HRDisplayName(LangEmployee.CvEngellilikTuru)]
        [SkipValidation]
        public Nullable<int> DisabilityCode { get; set; }

        public Common.DisabilityDTO Disability { get; set; }

        [HRDisplayName(LangEmployee.CvEngellilikDereceSi)]
        [StringLength(50)]
        public string DisabilityDegree { get; set; }

        /// <summary>
        /// A plain double that defaults to 0. A stored 0 cannot be told apart from a ratio that was
        /// never entered.
        /// </summary>
        [HRDisplayName(LangEmployee.CvEngellilikOrani)]
        public Double DisabilityRatio { get; set; }

        [StringLength(50)]
        [HRDisplayName(LangEmployee.CvEngellilikTanimi)]
        public string DisabilityDefinition { get; set; }

        [HRDisplayName(LangEmployee.CvGecici)]
        public Nullable<YesNoEnum> TermDisability { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.CvGecerlilikBaslangic)]
        public Nullable<DateTime> DisabilityStartDate { get; set; }

        [HRDisplayName(LangEmployee.CvGecerlilikBitis)]
        [NDataType(DataType.Date)]
        public Nullable<DateTime> DisabilityExpireDate { get; set; }

        [HRDisplayName(LangEmployee.CvHukumluluk)]
        public Nullable<ByteYesNoEnum> ConvictedPreviously { get; set; }

        [StringLength(50)]
        [HRDisplayName(LangEmployee.CvHukumlulukSuclar)]
        public string Convicted { get; set; }

        [HRDisplayName(LangEmployee.CvsucKategorisi)]
        [SkipValidation]
        public Nullable<int> ConvictedCategoryCode { get; set; }

        public Common.ConvictedCategoryDTO ConvictedCategory { get; set; }

        [HRDisplayName(LangEmployee.CvTeror)]
        public Nullable<ShortYesNoEnum> TerrorVictim { get; set; }

        [StringLength(50)]
        [HRDisplayName(LangEmployee.CvTerorDesc)]
        public string TerrorVictimDesc { get; set; }



        [HRDisplayName(LangEmployee.CvMevcutEgitimSeviyesi)]
        public Nullable<Dorlevel.HR.Entity.Employee.EducationLevelEnum> CurrentEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.Cvmezuniyet)]
        public Nullable<Dorlevel.HR.Entity.Employee.EducationLevelEnum> GraduatedEducationLevel { get; set; }

        [HRDisplayName(LangEmployee.CvBilgisayarDerecerBilgisi)]
        public string ComputerKnowledge { get; set; }

        [HRDisplayName(LangEmployee.CvIsDegisBeklentileri)]
        public string BenefitExpectation { get; set; }

        [HRDisplayName(LangEmployee.Cvcocuk)]
        public Nullable<int> NumberOfChildren { get; set; }

        [HRDisplayName(LangEmployee.CvDegisIsGezMusGidec)]
        public Nullable<YesNoEnum> AbleToTravel { get; set; }

        /// <summary>
        /// Slots 1 to 3 repeat one layout: a language code and its lookup object, then reading,
        /// writing and speaking levels, each with its own code, and a learned-place string. A new
        /// slot needs every one of these members.
        /// </summary>
        public Nullable<int> Language1Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabancidil)]
        [NLookup("_Language_HR")]
        public School.LanguageDTO Language1 { get; set; }

        public Nullable<int> Language2Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabancidil)]
        [NLookup("_Language_HR")]
        public School.LanguageDTO Language2 { get; set; }

        public Nullable<int> Language3Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabancidil)]
        [NLookup("_Language_HR")]
        public School.LanguageDTO Language3 { get; set; }

        /// <summary>
        /// Level lookups use the "_ForeignLanguageLevel" source. Language slots use "_Language_HR"
        /// instead, so the two kinds of code are not interchangeable.
        /// </summary>
        [HRDisplayName(LangEmployee.CvYabDilOkumaDuzeyi)]
        [NLookup("_ForeignLanguageLevel")]
        public Common.ForeignLanguageLevelDTO Language1Reading { get; set; }

        public Nullable<int> Language1ReadingCode { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilYazmaDuzeyi)]
        [NLookup("_ForeignLanguageLevel")]
        public Common.ForeignLanguageLevelDTO Language1Writing { get; set; }

        public Nullable<int> Language1WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.CvYabDilKonusmaDuzeyi)]
        public Common.ForeignLanguageLevelDTO Language1Speaking { get; set; }

        public Nullable<int> Language1SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilOgrenildigiYer)]
        public string Language1LearnedPlace { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilOkumaDuzeyi)]
        [NLookup("_ForeignLanguageLevel")]
        public Common.ForeignLanguageLevelDTO Language2Reading { get; set; }

        public Nullable<int> Language2ReadingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.CvYabDilYazmaDuzeyi)]
        public Common.ForeignLanguageLevelDTO Language2Writing { get; set; }

        public Nullable<int> Language2WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.CvYabDilKonusmaDuzeyi)]
        public Common.ForeignLanguageLevelDTO Language2Speaking { get; set; }

        public Nullable<int> Language2SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilOgrenildigiYer)]
        public string Language2LearnedPlace { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilOkumaDuzeyi)]
        [NLookup("_ForeignLanguageLevel")]
        public Common.ForeignLanguageLevelDTO Language3Reading { get; set; }

        public Nullable<int> Language3ReadingCode { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilYazmaDuzeyi)]
        [NLookup("_ForeignLanguageLevel")]
        public Common.ForeignLanguageLevelDTO Language3Writing { get; set; }

        public Nullable<int> Language3WritingCode { get; set; }

        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.CvYabDilKonusmaDuzeyi)]
        public Common.ForeignLanguageLevelDTO Language3Speaking { get; set; }

        public Nullable<int> Language3SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee.CvYabDilOgrenildigiYer)]
        public string Language3LearnedPlace { get; set; }

        /// <summary>
        /// Country codes are nullable ints. The matching city codes below are strings, so keys of
        /// the two kinds cannot be swapped.
        /// </summary>
        public Nullable<int> Country1Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabanciulke)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO Country1 { get; set; }

        public Nullable<int> Country2Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabanciulke)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO Country2 { get; set; }

        public Nullable<int> Country3Code { get; set; }

        [HRDisplayName(LangEmployee.Cvyabanciulke)]
        [NLookup("_CountryDTO_HR")]
        public Common.GeographicalDefinitions.CountryDTO Country3 { get; set; }

        public string City1Code { get; set; }

        [HRDisplayName(LangEmployee.Cvsehir)]
        [NLookup("_CityDTO_HR")]
        public Common.GeographicalDefinitions.CityDTO City1 { get; set; }

        public string City2Code { get; set; }

        [HRDisplayName(LangEmployee.Cvsehir)]
        [NLookup("_CityDTO_HR")]
        public Common.GeographicalDefinitions.CityDTO City2 { get; set; }

        public string City3Code { get; set; }

        [HRDisplayName(LangEmployee.Cvsehir)]
        [NLookup("_CityDTO_HR")]
        public Common.GeographicalDefinitions.CityDTO City3 { get; set; }

        [HRDisplayName(LangEmployee.Cvdenyim)]
        public Nullable<int> TotalWorkExperience { get; set; }

        /// <summary>
        /// The type here is the Recruit WorkingStatusEnum, not the Employee WorkingTypeEnum that
        /// CvExperienceDTO uses under the same property name. Values do not map between them
        /// without a conversion.
        /// </summary>
        [HRDisplayName(LangEmployee.CvÇalışma_Şekli)]
        public Nullable<Dorlevel.HR.Entity.Enums.Recruit.WorkingStatusEnum> WorkingType { get; set; }

        [HRDisplayName(LangEmployee.CvMaasıBeklenti)]
        [StringLength(255)]
        public string SalaryExpectation { get; set; }


        /// <summary>
        /// At most 8 characters. No minimum is enforced.
        /// </summary>
        [StringLength(8)]
        public string Company { get; set; }

        [StringLength(15)]
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// Nullable, unlike DisabilityRatio, so "no salary given" stays distinct from 0.
        /// </summary>
        [HRDisplayName(LangRecruit.RecruitCV_Tabs_Carrer_Last_Salary)]
        public Double? LastSalary { get; set; }

        /// <summary>
        /// Not nullable. When nothing is set it holds the enum's zero member, even if LastSalary is
        /// null.
        /// </summary>
        public Dorlevel.HR.Entity.Education.CurrencyTypeEnum SalaryCurrency { get; set; }
    }
}
