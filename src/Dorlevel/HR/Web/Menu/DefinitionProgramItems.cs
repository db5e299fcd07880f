namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Item numbers within the Definition module. Values are explicit, so the number, not the
    /// position, identifies an item. Several names also exist in other item enums with different
    /// numbers, so values from different enums must not be mixed even when the names match.
    /// </summary>
    public enum DefinitionProgramItems
    {
        /// <summary>
        /// Biriminiz
        /// </summary>
        OrganizationalSection = 1,
        Department = 2,
        Unit = 3,
        Position = 4,
        Grade = 5,
        OperationalArea = 6,
        Sector = 7,
        Profession = 8, 
        MainRegion = 9,
        SubRegion = 10,
        Country = 11,
        City = 12,
        Town = 13,
        Locality = 14,
        Certificate = 15,
        Language = 16,
        UniversityType = 17,
        UniversityEducationType = 18,
        University = 19,
        UniversityInstitute = 20,
        UniversityFaculty = 21,
        UniversitySection = 22,
        HighSchoolType = 23,
        HighSchoolSection = 24,
        Shift = 25,
        DisabilityCategory = 26,
        ConvictedCategory = 27,
        PromotionReason = 28,
        DriverLicenseType = 29,
        PrizePunishmentType = 30,
        DocumentGroup = 31,
        Bank = 32,
        /// <summary>
        /// EmployeeCodeGroup follows at 34, and EmployeeCode1 to EmployeeCode8 run 35 to 42.
        /// EmployeeCodeN is therefore 34 + N; EmployeeCode5, for example, is 39.
        /// </summary>
        BankBranch = 33,
        /// <summary>
        /// Çalışan Kod Grupları
        /// </summary>
        EmployeeCodeGroup = 34,
        /// <summary>
        /// Çalışan Kodu 1
        /// </summary>
        EmployeeCode1 = 35,
        /// <summary>
        /// Çalışan Kodu 2
        /// </summary>
        EmployeeCode2 = 36,
        /// <summary>
        /// Çalışan Kodu 3
        /// </summary>
        EmployeeCode3 = 37,
        /// <summary>
        /// Çalışan Kodu 4
        /// </summary>
        EmployeeCode4 = 38,
        /// <summary>
        /// Çalışan Kodu 5
        /// </summary>
        EmployeeCode5 = 39,
        /// <summary>
        /// Çalışan Kodu 6
        /// </summary>
        EmployeeCode6 = 40,
        /// <summary>
        /// Çalışan Kodu 7
        /// </summary>
        EmployeeCode7 = 41,
        /// <summary>
        /// Çalışan Kodu 8
        /// </summary>
        EmployeeCode8 = 42,
        /// <summary>
        /// Eğitim Kategorileri
        /// </summary>
        EducationCategory = 43,
        /// <summary>
        /// Sınav Kategorileri
        /// </summary>
        ExamCategory = 44,
        /// <summary>
        /// Sınav Kalite Grupları
        /// </summary>
        QualityGroup = 45,
        /// <summary>
        /// Sınav Materyal Grupları
        /// </summary>
        MaterialCategory = 46,
        /// <summary>
        /// Eğitim Firmaları
        /// </summary>
        Firm = 47,
        /// <summary>
        /// İnceleme Tipleri
        /// </summary>
        ExaminationType = 48,
        /// <summary>
        /// İş Kazası Geçirme Şekilleri
        /// </summary>
        WorkAccidentType = 49,
        /// <summary>
        /// Kısıtlayıcı Bulgu Tipi
        /// </summary>
        ConstraintType = 50,
        /// <summary>
        /// Sevk Genel Tipleri
        /// </summary>
        ReferralType = 51,
        /// <summary>
        /// Tanı Tipleri
        /// </summary>
        DiagnosisType = 52,
        /// <summary>
        /// Genel Checklist Set
        /// </summary>
        CheckList = 53,
        /// <summary>
        /// Genel Checklist Tipleri
        /// </summary>
        CheckListType = 54,
        /// <summary>
        /// Muayene Alanlarını Tanımlarken Partial Rapor Mu, 
        /// İit Kaydı Mı Tutulacak Bilgisini Belirtiyoruz.
        /// </summary>
        ServiceRouting = 55,
        /// <summary>
        /// Numbering skips 57 here; RootCauses follows at 58.
        /// </summary>
        ForeignLanguageLevel = 56,
        RootCauses = 58,
        /// <summary>
        /// İş Talebi için Benimseme Türü
        /// </summary>
        AdvertisementGroup = 59,
        /// <summary>
        /// Zimmet Özellikleri
        /// </summary>
        DebitFeature = 60,
        /// <summary>
        /// Zimmet Materyaller
        /// </summary>
        DebitMaterial = 61,
        /// <summary>
        /// Zimmet Şablonu
        /// </summary>
        DebitTemplate = 62,
        /// <summary>
        /// Zimmet Materylaine Özel Takip Tipi
        /// </summary>
        DebitMaterialTracking = 63,
        /// <summary>
        /// Öneri ve Şikayet Tanımlamaları
        /// </summary>
        SuggestionAndComplaint = 64,
        /// <summary>
        /// Öneri ve Şikayet Komite Tanımlamaları
        /// </summary>
        SuggestionCommittees = 65,
        /// <summary>
        /// Öneri ve Şikayet Alt Detayları
        /// </summary>
        SuggestionCategories = 66,
        /// <summary>
        /// Bordro Entegrasyonu
        /// </summary>
        PayrollIntegration = 67,
        /// <summary>
        /// Personel Talep Nedenleri
        /// </summary>
        PerRequestReasons = 68,
        /// <summary>
        /// Personel Talep Şablonu
        /// </summary>
        PerRequestTemlpate = 69,
        /// <summary>
        /// Zimmet Belgesi Tasarımı
        /// </summary>
        DebitPrintingDesign = 70,
        /// <summary>
        /// Vize Tipi
        /// </summary>
        VisaType = 71,
        /// <summary>
        /// Ödül Ceza Nedeni
        /// </summary>
        PrizePunishmentReason = 72,
        InterviewStatus = 73,
        /// <summary>
        /// Dönem Şablonu
        /// </summary>
        PeriodTemplate = 74,
        /// <summary>
        /// PeriodTemplate and Period are 74 and 75 here but 3 and 4 in PayrollItems.
        /// </summary>
        Period = 75,
        /// <summary>
        /// ApprovalDef and ProcessType are 76 and 77 here but 1 and 2 in ApprovalProgramItems.
        /// </summary>
        ApprovalDef = 76,
        ProcessType = 77,
        /// <summary>
        /// Numbering skips 78 and 79. Quality is 80 here, while EducationProgramItems.Quality is 8.
        /// </summary>
        Quality = 80,
        /// <summary>
        /// Kaza Derece Türü
        /// </summary>
        AccidentDegreeType = 81,
        /// <summary>
        /// Uzman Muayene Alanları
        /// </summary>
        OrganDefinition = 82,
        /// <summary>
        /// Sakatlık Türü
        /// </summary>
        InjuryType = 83,
        Debit = 84,
        SuggestionSituation = 85,
        PositionProfileDefinition = 86,
        PositionProfileConvenience = 87,
        /// <summary>
        /// A new entry needs a number not already in use, because the compiler accepts duplicate
        /// explicit values without complaint.
        /// </summary>
        CalculationOfAppropriateProfile = 88,        
        /// <summary>
        /// Eğitim ve Toplantı Yeri Tanımları
        /// </summary>
        EducationAndMeetingLocation = 89,

    }
}
