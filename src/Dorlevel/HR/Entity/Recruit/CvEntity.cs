namespace Dorlevel.HR.Entity.Recruit
{
    using System;
    using Dorlevel.Framework.Entity;

    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Resource;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Enums.Recruit;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Entity.Common;

    /// <summary>
    /// NT_CANDCV - Adayın özgeçmiş bilgisi
    /// Bir adayın birden fazla özgeçmişi olabilir. Yapılan değişiklikler özgeçmiş bazında tutulur. 
    /// Ayrıntılı bilgi için istenilen herhangi bir zamanda özgeçmiş yazdırılabilir.
    /// </summary>
    public class CvEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Özgeçmiş Kod
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Code)]
        [SkipValidation]
        public override int Code
        {
            get
            {
                return CvId;
            }
            set
            {
                CvId = value;
            }
        }

        /// <summary>
        /// Özgeçmiş Açıklama
        /// </summary>
        public override string Name
        {
            get
            {
                if (!Code.NotAssigned())
                    return CvShortDesc;
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Açıklama
        /// </summary>
        public override string Description
        {
            get
            {
                if (!Code.NotAssigned())
                    return string.Format("{0}-{1}{2}", CvShortDesc, CvName, CvSurname);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Özgeçmiş Kod
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Code)]
        public virtual int CvId { get; set; }

        /// <summary>
        /// Cari Hesap
        /// </summary>
        [HRDisplayName(LangEmployee.AccountID)]
        public virtual int? AccountId { get; set; }
        /// <summary>
        /// Aday
        /// </summary>
        [HRDisplayName(LangRecruit.Candidate)]
        [NRequired]
        public virtual int CandidateCode { get; set; }
        /// <summary>
        /// Aday
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangRecruit.APPLICATION_Candidate)]
        public virtual CvCandidateEntity Candidate { get; set; }

        /// <summary>
        /// Özet Bilgi
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.CV_ShortDesc)]
        public virtual string CvShortDesc { get; set; }

        /// <summary>
        /// Referans
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Reference)]
        public virtual CvSourceEnum? CvSourceCode { get; set; }

        [HRDisplayName(LangEmployee.CV_Reference)]
        public virtual string CvSourceCodeDisplay
        {
            get
            {
                return NLanguageResource.Translate(CvSourceCode);
            }
        }

        /// <summary>
        /// Dil
        /// </summary>
        [EnumFilterDescriptor("LanguageCode")]
        [HRDisplayName(LangEmployee.CV_Language)]
        public virtual LanguageEnum LanguageCodeEnum
        {
            get
            {
                return (LanguageEnum)Enum.ToObject(typeof(LanguageEnum), (ushort)LanguageCode);
            }
            set { LanguageCode = (char)value; }
        }
        /// <summary>
        /// Dil(Data)
        /// </summary>
        public virtual char LanguageCode { get; set; }
        /// <summary>
        /// Dil(Display)
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Language)]
        public virtual string DisplayCvLang
        {
            get
            {
                return NLanguageResource.Translate(LanguageCodeEnum);
            }
        }


        /// <summary>
        /// Amaç
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Objective)]
        public virtual string Objective { get; set; }

        /// <summary>
        /// İşverenin Aradığı Kelime(ler)
        /// </summary>
        [HRDisplayName(LangEmployee.CV_KeyWord)]
        [NStringLength(100)]
        public virtual string EmployerSearchKey { get; set; }

        /// <summary>
        /// Ad
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Name)]
        public virtual string CvName { get; set; }
        /// <summary>
        /// Soyad
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Surname)]
        public virtual string CvSurname { get; set; }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.GenderEnum)]
        public virtual Dorlevel.HR.Entity.Employee.GenderEnum? Gender { get; set; }

        /// <summary>
        /// Medeni Hali
        /// </summary>
        [HRDisplayName(LangEmployee.Cv_MarriedStatus)]
        public virtual CivilStateRecruitEnum? CivilState { get; set; }

        /// <summary>
        /// Askerlik Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.ListMilitaryStatuEnum)]
        public virtual Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum? MilitaryState { get; set; }

        /// <summary>
        /// Askerlik Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.CV_MilitaryStatusDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? MilitaryStateDate { get; set; }

        /// <summary>
        /// Askerlik Açıklama
        /// </summary>
        [NStringLength(30)]
        [HRDisplayName(LangEmployee.MilitaryState)]
        public virtual string MilitaryStateDesc { get; set; }

        /// <summary>
        /// Sigara
        /// </summary>
        [HRDisplayName(LangRecruit.APPLICATION_CAND_Smoker)]
        public virtual SmokeEnum? Smoke { get; set; }

        /// <summary>
        /// Sosyal Kulüp
        /// </summary>
        [HRDisplayName(LangEmployee.SocialSecClub)]
        public virtual string Society { get; set; }

        /// <summary>
        /// Boş Zaman Değerlendirme
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Hobby)]
        public virtual string Hobby { get; set; }

        /// <summary>
        /// Engelli
        /// </summary>
        [HRDisplayName(LangEmployee.DisabledPerson)]
        public virtual ByteYesNoEnum? IsDisability { get; set; }
        /// <summary>
        /// Engel Tipi
        /// </summary>
        [HRDisplayName(LangEmployee.Disability)]
        [NLookup("_Disability")]
        [SkipValidation]
        public virtual DisabilityEntity Disability { get; set; }

        /// <summary>
        /// Engel Tipi
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.Disability)]
        public virtual int? DisabilityCode { get; set; }

        /// <summary>
        /// Engellilik Derecesi
        /// </summary>
        [HRDisplayName(LangEmployee.DisableDetailLevel)]
        [NStringLength(50)]
        public virtual string DisabilityDegree { get; set; }

        /// <summary>
        /// Engelli Oran(%)
        /// </summary>
        [HRDisplayName(LangEmployee.Disability_Perc)]
        public virtual double DisabilityRatio { get; set; }
        /// <summary>
        /// Engel Tanımı
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.MissingDisablDetail)]
        public virtual string DisabilityDefinition { get; set; }
        /// <summary>
        /// Belirli Süreli İş
        /// </summary>
        [HRDisplayName(LangEmployee.DeterminedTimeJob)]
        public virtual YesNoEnum? TermDisability { get; set; }
        /// <summary>
        /// Engel Başlama Tarihi
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.DisablStartDate)]
        public virtual Nullable<DateTime> DisabilityStartDate { get; set; }
        /// <summary>
        /// Engel Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.ExpireDateDisable)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> DisabilityExpireDate { get; set; }
        /// <summary>
        /// Hüküm Giydi mi ?
        /// </summary>
        [HRDisplayName(LangEmployee.ConvictedPreviously)]
        public virtual ByteYesNoEnum? ConvictedPreviously { get; set; }

        /// <summary>
        /// Hüküm Giydi
        /// </summary>
        [HRDisplayName(LangEmployee.Cv_Convicted)]
        [NStringLength(50)]
        public virtual string Convicted { get; set; }

        /// <summary>
        /// Hüküm Kategori
        /// </summary>
        [HRDisplayName(LangEmployee.CV_Convict_Category)]
        [NLookup("_ConvictedCategory")]
        [SkipValidation]
        public virtual ConvictedCategoryEntity ConvictedCategory { get; set; }

        /// <summary>
        /// Hüküm Kategori
        /// </summary>        
        [SkipValidation]
        [HRDisplayName(LangEmployee.CV_Convict_Category)]
        public virtual int? ConvictedCategoryCode { get; set; }

        /// <summary>
        /// Terör Mağduru
        /// </summary>
        [HRDisplayName(LangEmployee.Cv_TerrorVictim)]
        public virtual ShortYesNoEnum? TerrorVictim { get; set; }

        /// <summary>
        /// Terör Mağduru Tanımı
        /// </summary>
        [HRDisplayName(LangEmployee.TerrorVictimDetail)]
        [NStringLength(50)]
        public virtual string TerrorVictimDesc { get; set; }

        /// <summary>
        /// Eğitim Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.EducationalStatus)]
        public virtual EducationLevelEnum? CurrentEducationLevel { get; set; }

        /// <summary>
        /// Eğitim Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.Cv_Mildness)]
        public virtual EducationLevelEnum? GraduatedEducationLevel { get; set; }

        //Language1
        /// <summary>
        /// Dil 1 (Kod)
        /// </summary>
        public virtual int? Language1Code { get; set; }

        /// <summary>
        /// Dil 1
        /// </summary>
        [HRDisplayName(LangEmployee.ForeignLanguage)]
        [NLookup("_Language_HR")]
        [SkipValidation]
        public virtual LanguageEntity Language1 { get; set; }

        /// <summary>
        /// Dil 2 (Kod)
        /// </summary>
        public virtual int? Language2Code { get; set; }

        /// <summary>
        /// Dil 2
        /// </summary>
        [HRDisplayName(LangEmployee.ForeignLanguage)]
        [NLookup("_Language_HR")]
        [SkipValidation]
        public virtual LanguageEntity Language2 { get; set; }

        /// <summary>
        /// Dil 3 (Kod)
        /// </summary>
        public virtual int? Language3Code { get; set; }

        /// <summary>
        /// Dil 3
        /// </summary>
        [HRDisplayName(LangEmployee.ForeignLanguage)]
        [NLookup("_Language_HR")]
        [SkipValidation]
        public virtual LanguageEntity Language3 { get; set; }

        /// <summary>
        /// Okuma Dil1
        /// </summary>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ReadLevel)]
        public virtual ForeignLanguageLevelEntity Language1Reading { get; set; }
        /// <summary>
        /// Okuma Dil1 (ID)
        /// </summary>
        public virtual int? Language1ReadingCode { get; set; }

        /// <summary>
        /// Yazma Dil1
        /// </summary>
        [HRDisplayName(LangEmployee.WriteLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language1Writing { get; set; }
        /// <summary>
        /// Yazma Dil1 (ID)
        /// </summary>
        public virtual int? Language1WritingCode { get; set; }

        /// <summary>
        /// Konuşma Dil1
        /// </summary>
        [HRDisplayName(LangEmployee.SpeakLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language1Speaking { get; set; }
        /// <summary>
        /// Konuşma Dil1 (ID)
        /// </summary>
        public virtual int? Language1SpeakingCode { get; set; }

        /// <summary>
        /// Nereden Öğrenildi
        /// </summary>
        [HRDisplayName(LangEmployee.WhereLearn)]
        public virtual string Language1LearnedPlace { get; set; }

        /// <summary>
        /// Okuma Dil2
        /// </summary>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ReadLevel)]
        public virtual ForeignLanguageLevelEntity Language2Reading { get; set; }
        /// <summary>
        /// Okuma Dil2 (ID)
        /// </summary>
        public virtual int? Language2ReadingCode { get; set; }

        /// <summary>
        /// Yazma Dil2
        /// </summary>
        [HRDisplayName(LangEmployee.WriteLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language2Writing { get; set; }
        /// <summary>
        /// Yazma Dil2 (ID)
        /// </summary>
        public virtual int? Language2WritingCode { get; set; }

        /// <summary>
        /// Konuşma Dil2
        /// </summary>
        [HRDisplayName(LangEmployee.SpeakLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language2Speaking { get; set; }
        /// <summary>
        /// Konuşma Dil2 (ID)
        /// </summary>
        public virtual int? Language2SpeakingCode { get; set; }

        /// <summary>
        /// Nereden Öğrenildi
        /// </summary>
        [HRDisplayName(LangEmployee.WhereLearn)]
        public virtual string Language2LearnedPlace { get; set; }

        /// <summary>
        /// Okuma Dil3
        /// </summary>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ReadLevel)]
        public virtual ForeignLanguageLevelEntity Language3Reading { get; set; }
        /// <summary>
        /// Okuma Dil3 (ID)
        /// </summary>
        public virtual int? Language3ReadingCode { get; set; }

        /// <summary>
        /// Yazma Dil3
        /// </summary>
        [HRDisplayName(LangEmployee.WriteLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language3Writing { get; set; }
        /// <summary>
        /// Yazma Dil3 (ID)
        /// </summary>
        public virtual int? Language3WritingCode { get; set; }

        /// <summary>
        /// Konuşma Dil3
        /// </summary>
        [HRDisplayName(LangEmployee.SpeakLevel)]
        [NLookup("_ForeignLanguageLevel")]
        public virtual ForeignLanguageLevelEntity Language3Speaking { get; set; }
        /// <summary>
        /// Konuşma Dil3 (ID)
        /// </summary>
        public virtual int? Language3SpeakingCode { get; set; }

        /// <summary>
        /// Nereden Öğrenildi
        /// </summary>
        [HRDisplayName(LangEmployee.WhereLearn)]
        public virtual string Language3LearnedPlace { get; set; }

        /// <summary>
        /// Bilgisayar Bilgisi
        /// </summary>
        [HRDisplayName(LangEmployee.ComputerInfo)]
        public virtual string ComputerKnowledge { get; set; }

        /// <summary>
        /// Beklentiler
        /// </summary>
        [HRDisplayName(LangEmployee.CV_WorkExperienceInfo)]
        public virtual string BenefitExpectation { get; set; }

        /// <summary>
        /// Serbest Bölge(Kod)
        /// </summary>
        public virtual int? Country1Code { get; set; }
        /// <summary>
        /// Serbest Bölge
        /// </summary>
        [HRDisplayName(LangEmployee.FreeZone)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country1 { get; set; }

        /// <summary>
        /// Serbest Bölge(Kod)
        /// </summary>
        public virtual int? Country2Code { get; set; }
        /// <summary>
        /// Serbest Bölge
        /// </summary>
        [HRDisplayName(LangEmployee.FreeZone)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country2 { get; set; }

        /// <summary>
        /// Serbest Bölge(Kod)
        /// </summary>
        public virtual int? Country3Code { get; set; }
        /// <summary>
        /// Serbest Bölge
        /// </summary>
        [HRDisplayName(LangEmployee.FreeZone)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country3 { get; set; }

        /// <summary>
        /// Şehir(Kod)
        /// </summary>
        public virtual string City1Code { get; set; }
        /// <summary>
        /// Şehir
        /// </summary>
        [HRDisplayName(LangEmployee.HREZ_CONTcityCode)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City1 { get; set; }

        /// <summary>
        /// Şehir(Kod)
        /// </summary>
        public virtual string City2Code { get; set; }
        /// <summary>
        /// Şehir
        /// </summary>
        [HRDisplayName(LangEmployee.HREZ_CONTcityCode)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City2 { get; set; }

        /// <summary>
        /// Şehir(Kod)
        /// </summary>
        public virtual string City3Code { get; set; }
        /// <summary>
        /// Şehir
        /// </summary>
        [HRDisplayName(LangEmployee.HREZ_CONTcityCode)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City3 { get; set; }

        /// <summary>
        /// Çocuk Sayısı
        /// </summary>
        [HRDisplayName(LangEmployee.NumberOfChildren)]
        public virtual int? NumberOfChildren { get; set; }

        /// <summary>
        /// Seyehat Etmek İster Mi?
        /// </summary>
        [HRDisplayName(LangEmployee.AbleToTravel)]
        public virtual YesNoEnum? AbleToTravel { get; set; }

        /// <summary>
        /// Aktif
        /// </summary>
        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Fotoğraf
        /// </summary>
        [HRDisplayName(LangEmployee.Picture)]
        public virtual byte[] Photo { get; set; }

        /// <summary>
        /// Toplam İş Deneyimi
        /// </summary>
        [HRDisplayName(LangEmployee.Cv_WorkExperience)]
        public virtual int? TotalWorkExperience { get; set; }

        /// <summary>
        /// Çalışma Şekli
        /// </summary>
        [HRDisplayName(LangEmployee.WorkingType)]
        public virtual WorkingStatusEnum? WorkingType { get; set; }

        /// <summary>
        /// Maaş Beklentisi
        /// </summary>
        [HRDisplayName(LangEmployee.SalaryExpectation)]
        [NStringLength(255)]
        public virtual string SalaryExpectation { get; set; }

        public override string EID
        {
            get { return CvId.ToString(); }
        }

        /// <summary>
        /// Ekleyen
        /// </summary>
        public virtual string InsertedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Ekleme Tarihi
        /// </summary>
        public virtual DateTime? InsertDate
        {
            get;
            set;
        }

        /// <summary>
        /// Kaydı Düzenleyen
        /// </summary>
        public virtual string UpdatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Düzenleme Tarihi
        /// </summary>
        public virtual DateTime? UpdateDate
        {
            get;
            set;
        }

        public virtual bool NoAutoStamp
        {
            get;
            set;
        }

        /// <summary>
        /// Şirket
        /// </summary>
        [NStringLength(8)]
        public virtual string Company { get; set; }

        /// <summary>
        /// Sicil No
        /// </summary>
        [NStringLength(15)]
        public virtual string RegistrationNumber { get; set; }
        
        /// <summary>
        /// Normal Özgeçmiş
        /// </summary>
        [HRDisplayName(LangRecruit.CV_Classic)]
        public virtual string ClasicCv { get; set; }
        
        public virtual YesNoEnum DeletedCv { get; set; }

        [HRDisplayName(LangRecruit.BlackList_Title)]
        public virtual byte InternalBlackList { get; set; }

        [HRDisplayName(LangRecruit.BlackList_Title)]
        [EnumFilterDescriptor("InternalBlackList")]
        public virtual ByteYesNoEnum? BlackList
        {
            get { return new ByteYesNoEnum?((ByteYesNoEnum)Enum.ToObject(typeof(ByteYesNoEnum), InternalBlackList)); }
            set { InternalBlackList = (byte)value.GetValueOrDefault(); }
        }

        [HRDisplayName(LangRecruit.BlackList_Title)]
        public virtual string BlackListDisplay
        {
            get
            {
                return NLanguageResource.Translate(BlackList);
            }
        }

        /// <summary>
        /// Karapliste Açıklama
        /// </summary>
        [HRDisplayName(LangRecruit.BlackList_Desc)]
        public virtual string BlackListDesc { get; set; }

        public virtual CvDynFields Dynamic { get; set; }

        /// <summary>
        /// Son Ücret
        /// </summary>
        [HRDisplayName(LangRecruit.LastSalary)]
        public virtual Double? LastSalary { get; set; }

        /// <summary>
        /// Son Ücret Para Birimi
        /// </summary>
        public virtual CurrencyTypeEnum SalaryCurrency { get; set; }

    }
}
