namespace Dorlevel.HR.Catalogs
{
    /// <summary>
    /// Container only: it holds two nested groups, LookUp for lookup names and Controller for
    /// relative controller paths. Six nested class names appear in both groups (HRCommon, Employee,
    /// Education, SafetyAndHealth, SurveyTest, Performance), and so do many member names.
    /// HRCatalogs.LookUp.HRCommon.City is "_City_HR", while HRCatalogs.Controller.HRCommon.City is
    /// "../HRCommon/City". Qualify through LookUp or Controller so it is plain which one is meant.
    /// Every member is a const string, so C# copies its value into each assembly that reads it at
    /// compile time. After changing a value, rebuild every project that refers to it, or that
    /// project keeps the old string. Being const also lets these names appear in attribute
    /// arguments and switch case labels, which static readonly fields could not.
    /// </summary>
    public class HRCatalogs
    {
        #region LookupAreaNames
        /// <summary>
        /// No two constants in this group hold the same string, so each value stands for exactly
        /// one entry. Give a new entry a string not already used here, and match the casing
        /// exactly, since ordinal string equality is case-sensitive.
        /// </summary>
        public class LookUp
        {
            //Bu alan lookuplarda geçecek olan sabit alan isimleri için eklendi. 
            //Kendinize göre kategoriler oluşturabilirsiniz.
            //Not: Nameler sabit olması istendiği için degistirilebilir, const olarak kullanıldı.

            //Hrcommon LookUp alan isimleri 
            public class HRCommon
            {
                /// <summary>
                /// Most values in this group end in "_HR" and the other lookup groups' values do
                /// not. The suffix is part of the string: City equals "_City_HR" and is unequal to
                /// "_City".
                /// </summary>
                public const string City = "_City_HR";
                public const string Town = "_Town_HR";
                public const string Locality = "_Locality_HR";
                public const string Country = "_Country_HR";
                public const string Sector = "_Sector_HR";
                public const string OperationalArea = "_OperationalArea_HR";
                public const string Language = "_Language_HR";
                public const string LanguageDTO = "_LanguageDTO_HR";
                public const string LanguageLevelDTO = "_LanguageLevelDTO_HR";
                public const string MainRegion = "_MainRegion_HR";
                public const string SubRegion = "_SubRegion_HR";
                public const string OrganizationalSection = "_OrganizationalSection_HR";
                public const string Unit = "_Unit_HR";
                public const string Department = "_Department_HR";
                public const string Position = "_Position_HR";
                public const string PositionProfileDTO = "_PositionProfileDTO_HR";
                public const string ProfileCriteriaDTO = "_ProfileCriteriaDTO_HR";
                public const string Grade = "_Grade_HR";
                public const string DocumentGroup = "_DocumentGroup_HR";
                public const string Profession = "_Profession_HR";
                /// <summary>
                /// From here the group mixes in values without the "_HR" suffix; ServiceRouting is
                /// "_ServiceRouting". The suffix alone does not tell which group a value came from.
                /// </summary>
                public const string ServiceRouting = "_ServiceRouting"; 
                public const string Users = "_Users";
                public const string DebitFeatureValue = "_DebitFeatureValue";
                public const string SuggestionCommittee = "_SuggestionCommittee";
                public const string SuggestionSituation = "_SuggestionSituation";
                public const string SuggestionCategory = "_SuggestionCategory";
                public const string UnassignedSuggestion = "_UnassignedSuggestion";
                public const string DebitMaterial = "_DebitMaterial";
                public const string DebitTemplateDto = "_DebitTemplateDto";


                public const string OrganizationalSectionByGeneral = "_OrganizationalSectionByGeneral";
                public const string SubRegionByGeneral = "_SubRegionByGeneral";
                public const string UnitByGeneral = "_UnitByGeneral";
                public const string DepartmentByGeneral = "_DepartmentByGeneral";
                public const string MainRegionByGeneral = "_MainRegionByGeneral";
                public const string PositionByGeneral = "_PositionByGeneral";

                public const string MainRegionDTO = "_MainRegionDTO_HR";
                public const string SubRegionDTO = "_SubRegionDTO_HR";
                public const string OrgSectionDTO = "_OrgSectionDTO_HR";
                public const string OrgUnitDTO = "_OrgUnitDTO_HR";
                public const string OrgDepartmentDTO = "_OrgDepartmentDTO_HR";
                public const string PositionDTO = "_PositionDTO_HR";

                public const string CityDTO = "_CityDTO_HR";
                public const string CountryDTO = "_CountryDTO_HR";
                public const string TownDTO = "_TownDTO_HR";

                public const string GradeDTO = "_GradeDTO_HR";
                public const string LocalityDTO = "_LocalityDTO_HR";

                public const string HeadCountDTO = "_HeadCountDTO_HR";

                public const string ScenarioDTO = "_ScenarioDTO_HR";

                /// <summary>
                /// Here the value puts DTO before ByGeneral and ends in "_HR"
                /// ("_OrganizationalSectionDTOByGeneral_HR"), while the member name puts DTO last.
                /// The four entries that follow use the same layout. The non-DTO ByGeneral entries
                /// above carry no "_HR" suffix; PositionByGeneral is "_PositionByGeneral".
                /// Searching for the member name pattern, or for one suffix alone, misses half of
                /// them.
                /// </summary>
                public const string OrganizationalSectionByGeneralDTO = "_OrganizationalSectionDTOByGeneral_HR";
                public const string SubRegionByGeneralDTO = "_SubRegionDTOByGeneral_HR";
                public const string UnitByGeneralDTO = "_UnitDTOByGeneral_HR";
                public const string DepartmentByGeneralDTO = "_DepartmentDTOByGeneral_HR";
                public const string PositionByGeneralDTO = "_PositionDTOByGeneral_HR";


                public const string PeriodTemplate = "_PeriodTemplate";
                public const string Period = "_Period";
                public const string PrizePunishmentReasonDTO = "_PrizePunishmentReasonDTO";

                public const string CustomReportDTO = "_CustomReportDTO";
                public const string CapiUnit = "_CapiUnit";
                public const string CapiDiv = "_CapiDiv";
                public const string CapiDept = "_CapiDept";
            }

            /// <summary>
            /// Unlike HRCommon, values in this group carry no "_HR" suffix. DebtAdvance here is a
            /// lookup name; the path with the same member name is Controller.B2E.DebtAdvance,
            /// "../B2E/DebtAdvance".
            /// </summary>
            public class Payroll
            {
                public const string InsParameter = "_InsParameter";
                public const string TimePeriod = "_TimePeriod";
                public const string MonthDayTimePeriod = "_MonthDayTimePeriod";
                public const string Payment = "_Payment";

                public const string DebtAdvance = "_DebtAdvance";
            }

            //Absence(İzin)  LookUp alan isimleri 
            public class Absence
            {
                public const string AbsenceType = "_AbsenceType";
                /// <summary>
                /// Member names shorten Entity to Ent, but the values spell it out. AbsenceTypeEnt
                /// is "_AbsenceTypeEntity" and AbsenceTypeReasonEnt is "_AbsenceTypeReasonEntity".
                /// </summary>
                public const string AbsenceTypeEnt = "_AbsenceTypeEntity";
                public const string AbsenceTypeByCode = "_AbsenceTypeByCode";
                public const string AbsenceTypeReason = "_AbsenceTypeReason";
                public const string AbsenceTypeReasonEnt = "_AbsenceTypeReasonEntity";
                public const string AbsenceViewType = "_AbsenceViewType";
                public const string MandatoryAbsenceType = "_MandatoryAbsenceType";
            }

            //Education(Eğitim) LookUp alan isimleri 
            public class Education
            {
                public const string EducationDefinition = "_EducationDefinition";
                public const string EducationReal = "_EducationReal";

                /// <summary>
                /// Casing of values is not uniform: this one uses "Dto" while the HRCommon group
                /// uses "DTO". Under ordinal comparison "_EducationRealDTO" does not equal this
                /// constant.
                /// </summary>
                public const string EducationRealDto = "_EducationRealDto";
                public const string Exam = "_Exam";
                public const string Certificate = "_Certificate";
                public const string Educator = "_Educator";
                public const string Firm = "_Firm";
                public const string Location = "_Location";
                public const string InterviewLocation = "_InterviewLocation";
                public const string EducationCategory = "_EducationCategory";
                public const string ExamCategory = "_ExamCategory";
                public const string Material = "_Material";
                public const string Competence = "_Competence";
                public const string MaterialCategory = "_MaterialCategory";

       
                public const string EducationRequest = "_EducationRequest";
                public const string EducationPlan = "_EducationPlan";
                public const string EducationPlanDto = "_EducationPlanDto";
                public const string DistinctEducationNames = "_DistinctEducationNames";
                public const string EducationEvaluation = "_EducationEvaluation";
                public const string CompetenceByGeneral = "_CompetenceByGeneral";
            }

            //Design(Tasarım) LookUp alan isimleri 
            public class Design
            {
                /// <summary>
                /// Values in this group do not follow the member names. HrDesign is "_HRDesigns",
                /// capitalised and plural, and VoucherDesign is the bare "_Design".
                /// </summary>
                public const string HrDesign = "_HRDesigns";
                public const string VoucherDesign = "_Design";
                public const string CustomPrintDesign = "_CustomPrintDesign";
            }

            //Employee(Personel) LookUp alan isimleri 
            public class Employee
            {
               /// <summary>
               /// Both this group and Controller.HRCommon carry EmployeeCode1 to EmployeeCode8, but
               /// the group entry differs. Here EmployeeGroupCode holds "_EmployeeGroupCode"; there
               /// EmployeeCodeGroup holds "../HRCommon/EmployeeCodeGroup".
               /// </summary>
               public const string EmployeeGroupCode = "_EmployeeGroupCode";
                public const string EmployeeCode1 = "_EmployeeCode1";
                public const string EmployeeCode2 = "_EmployeeCode2";
                public const string EmployeeCode3 = "_EmployeeCode3";
                public const string EmployeeCode4 = "_EmployeeCode4";
                public const string EmployeeCode5 = "_EmployeeCode5";
                public const string EmployeeCode6 = "_EmployeeCode6";
                public const string EmployeeCode7 = "_EmployeeCode7";
                public const string EmployeeCode8 = "_EmployeeCode8";
                public const string Shift = "_Shift";
                public const string Quality = "_Quality";

                public const string Disability = "_Disability";
                public const string ConvictedCategory = "_ConvictedCategory";
                public const string Bank = "_Bank";
                public const string Branch = "_Branch";
                public const string DriversLicense = "_DriversLicense";

                public const string HighSchoolType = "_HighSchoolType";
                public const string HighSchoolSection = "_HighSchoolSection";

                public const string UniversityName = "_UniversityName";
                public const string UniversityType = "_UniversityType";
                public const string UniversitySection = "_UniversitySection";
                public const string UniversityEducationType = "_UniversityEducationType";
                public const string UniversityFaculty = "_UniversityFaculty";

                public const string PromotionReason = "_PromotionReason";


                public const string Company = "_Company";


                /// <summary>
                /// Several values share a prefix. "_EmployeeSummary" begins
                /// "_EmployeeSummaryForDto" and "_EmployeeSummaryWithEmployeeCode", and
                /// "_B2EEmployeeSummary" begins "_B2EEmployeeSummaryForAbsentee". Matching with
                /// StartsWith or Contains hits more than one of them; compare whole strings.
                /// </summary>
                public const string EmployeeSummary = "_EmployeeSummary";

                public const string EmployeeSupervisor = "_EmployeeSupervisor";

                public const string EmployeeSurveyTest = "_EmployeeSurveyTest";
                public const string EmployeeDTOSurveyTest = "_EmployeeDTOSurveyTest";
                public const string B2EEmployeeSummary = "_B2EEmployeeSummary";
        public const string B2EEmployeeSummaryForAbsentee = "_B2EEmployeeSummaryForAbsentee";

                public const string QualityGroup = "_QualityGroup";
                public const string PrizePunishmentType = "_PrizePunishmentType";
                public const string UniversityInstitute = "_UniversityInstitute";

                public const string EmployeeName = "_EmployeeName";

                public const string EmployeeSurname = "_EmployeeSurname";

                public const string CheckListItem = "_CheckListItem";

                public const string CheckListItemType = "_CheckListItemType";


                public const string ForeignLanguageLevel = "_ForeignLanguageLevel";

                public const string PositionHistory = "_PositionHistory";
                public const string UnassignedEmployee = "_UnassignedEmployee";
                public const string PositionToBeNode = "_PositionToBeNode";

                public const string DebitTemplate = "_DebitTemplate";

                public const string EmployeeDtoSummary = "_EmployeeDtoSummary";
                public const string EmployeeSummaryForDto = "_EmployeeSummaryForDto";
                public const string EmployeeForManagerId = "_EmployeeForManagerId";
                public const string EmployeeForAll = "_EmployeeForAll";
                public const string SecondManager = "_SecondManager";
                public const string SecondManagerInActive = "_SecondManagerInActive";


                public const string EmployeeNameSurname = "_EmployeeNameSurname";

                public const string EmployeeNameSurnameActive = "_EmployeeNameSurnameActive";
                public const string UniversitySectionDTO = "_UniversitySectionDTO";
                public const string CompanyDTO = "_CompanyDTO";
                public const string AccountCodeDTO = "_AccountCodeDTO";
                public const string WageTypeDTO = "_WageTypeDTO";
                public const string VisaTypeDTO = "_VisaTypeDTO";
                public const string CompanyForProfile = "_CompanyForProfile";
                public const string EmployeeSummaryWithEmployeeCode = "_EmployeeSummaryWithEmployeeCode";
                public const string EmployeeEmployeeEducationParticipant = "_EmployeeEmployeeEducationParticipant";

                public const string EmployeeDtoGeneralSummary = "_EmployeeDtoGeneralSummary";
            }

            //SafetyAndHealth(İşçi Sağlığı) LookUp alan isimleri 
            public class SafetyAndHealth
            {
                public const string ConstraintDefinition = "_ConstraintDefinition";
                public const string ExaminationDefinition = "_ExaminationDefinition";
                public const string AccidentType = "_AccidentType";
                public const string DiagnosisType = "_DiagnosisType";
                public const string Referral = "_Referral";
                public const string RootCauses = "_RootCauses";
                public const string AccidentDegreeDTO = "_AccidentDegreeDTO";

                public const string InjuryType = "_InjuryType";
                public const string OrganDefinition = "_OrganDefinition";
            }

            //Approval(Değerlendirme) LookUp alan isimleri 
            public class Approval
            {
                public const string ApprovalDefMaster = "_ApprovalDefMaster";
            }

            //Survey-Test(Anket-Sınav) LookUp alan isimleri 
            public class SurveyTest
            {
                public const string SurveyCategory = "_SurveyCategory";

                public const string SurveyChannel = "_SurveyChannel";

                /// <summary>
                /// The value carries an "HR" prefix and a plural ("_HRSurveys") that the member
                /// name lacks; SurveyDTO follows the same pattern with "_HRSurveysDTO".
                /// </summary>
                public const string Survey = "_HRSurveys";

                public const string SurveyDTO = "_HRSurveysDTO";

                public const string SurveyCategoryDTO = "_SurveyCategoryDTO";
                public const string SurveyChannelDTO = "_SurveyChannelDTO";
            }

            //Performance(Performans) LookUp alan isimleri 
            public class Performance
            {
                public const string TargetGroup = "_TargetGroup";
                public const string Template = "_Template";


            }

            //HRRecruit LookUp alan isimleri 
            public class HRRecruit
            {
                /// <summary>
                /// The value has an inner underscore and an upper-case CV ("_CV_Language"), unlike
                /// the member name. SelfCv below is likewise "_SelfCV".
                /// </summary>
                public const string CvLanguage = "_CV_Language";
                public const string Cv = "_CV";
                public const string Interview = "_Interview";
                public const string InterviewDto = "_InterviewDto";
                public const string Advertisement = "_Advertisement";
                public const string Label = "_Label";
                public const string CompetenceByQuality = "_CompetenceByQuality";
                public const string QualityByType = "_QualityByType";
                public const string MailTemplate = "_public const string";
                public const string AdvertisementGroup = "_AdvertisementGroup";
                public const string SelfCv = "_SelfCV";
                public const string PerRequestReason = "_PerRequestReason";
                public const string PerRequestTemplate = "_PerRequestTemplate";
                public const string InterviewStatus = "_InterviewStatus";
                public const string PublishedAdvertisement = "_PublishedAdvertisement";
                
            

            }
        }
        #endregion

        #region ControllerAreaNames
        /// <summary>
        /// Every value in this group is a relative path starting with "../", so where it leads
        /// depends on the location it is resolved against. As a relative URI against "/App/Page",
        /// "../HRCommon/Home" becomes "/HRCommon/Home". Against "/App/Sub/Page" it becomes
        /// "/App/HRCommon/Home". The segment after "../" names the area and usually matches the
        /// enclosing class, with the exceptions marked below.
        /// </summary>
        public class Controller
        {
            //Bu alan Controllerda geçecek olan sabit alan isimleri için eklendi. 
            //Direk olarak Ctrl İçerisinden kendi istediğiniz isim ile değiştiriniz.

            //HRCommon Controller alan isimleri 
            public class HRCommon
            {
                /// <summary>
                /// Values in this group begin "../HRCommon/" and end in the member name, apart from
                /// DocumentSearch and the two SafetyAndHealth paths marked below.
                /// </summary>
                public const string Home= "../HRCommon/Home";
                public const string Document = "../HRCommon/Document";
                public const string CodeNameBaseController = "../HRCommon/CodeNameBaseController";
                public const string OrganizationItem = "../HRCommon/OrganizationItem";
                public const string OrganizationalSection = "../HRCommon/OrganizationalSection";
                public const string Department = "../HRCommon/Department";
                public const string Unit= "../HRCommon/Unit";
                public const string Position= "../HRCommon/Position";
                public const string PositionProfileTemplate = "../HRCommon/PositionProfileTemplate";
                public const string PositionProfileTemplateResult = "../HRCommon/PositionProfileTemplateResult";

                public const string PositionDocument = "../HRCommon/PositionDocument";

                public const string Grade= "../HRCommon/Grade";
                public const string OperationalArea= "../HRCommon/OperationalArea";
                public const string Sector= "../HRCommon/Sector";
                public const string Profession= "../HRCommon/Profession";
                public const string MainRegion= "../HRCommon/MainRegion";
                public const string SubRegion= "../HRCommon/SubRegion";
                public const string Country= "../HRCommon/Country";
                public const string City= "../HRCommon/City";
                public const string Town= "../HRCommon/Town";
                public const string Locality= "../HRCommon/Locality";
                public const string Certificate= "../HRCommon/Certificate";
                public const string Language= "../HRCommon/Language";
                public const string UniversityType = "../HRCommon/UniversityType";
                public const string UniversityEducationType = "../HRCommon/UniversityEducationType";
                public const string University = "../HRCommon/University";
                public const string UniversityFaculty = "../HRCommon/UniversityFaculty";
                public const string UniversitySection = "../HRCommon/UniversitySection";
                public const string HighSchoolType = "../HRCommon/HighSchoolType";
                public const string HighSchoolSection = "../HRCommon/HighSchoolSection";
                public const string UniversityInstitute = "../HRCommon/UniversityInstitute";
                public const string Educator= "../HRCommon/Educator";
                public const string Education= "../HRCommon/Education";
                public const string Bank= "../HRCommon/Bank";
                public const string BankBranch = "../HRCommon/BankBranch";
                public const string EmployeeCodeGroup = "../HRCommon/EmployeeCodeGroup";
                public const string EmployeeCode1 = "../HRCommon/EmployeeCode1";
                public const string EmployeeCode2 = "../HRCommon/EmployeeCode2";
                public const string EmployeeCode3 = "../HRCommon/EmployeeCode3";
                public const string EmployeeCode4 = "../HRCommon/EmployeeCode4";
                public const string EmployeeCode5 = "../HRCommon/EmployeeCode5";
                public const string EmployeeCode6 = "../HRCommon/EmployeeCode6";
                public const string EmployeeCode7 = "../HRCommon/EmployeeCode7";
                public const string EmployeeCode8 = "../HRCommon/EmployeeCode8";
                public const string Shift = "../HRCommon/Shift";
                public const string Disability = "../HRCommon/Disability";
                public const string PromotionReason = "../HRCommon/PromotionReason";
                public const string DriverLicenseType = "../HRCommon/DriverLicenseType";
                public const string PrizePunishmentType = "../HRCommon/PrizePunishmentType";
                public const string QualityGroup =  "../HRCommon/QualityGroup";
                public const string Competence= "../HRCommon/Competence";
                public const string EducationPlan= "../HRCommon/EducationPlan";
                public const string EducationReal= "../HRCommon/EducationReal";
                public const string EducationRequest= "../HRCommon/EducationRequest";
                public const string ConvictedCategory= "../HRCommon/ConvictedCategory";
                public const string EducationCategory= "../HRCommon/EducationCategory";
                public const string Exam= "../HRCommon/Exam";
                public const string Location= "../HRCommon/Location";
                public const string Material= "../HRCommon/Material";
                public const string ExamCategory= "../HRCommon/ExamCategory";
                public const string MaterialCategory= "../HRCommon/MaterialCategory";
                public const string Firm= "../HRCommon/Firm";
                public const string ReportTemplates= "../HRCommon/ReportTemplates";
                public const string WorkAccidentType= "../HRCommon/WorkAccidentType";
                public const string ExaminationType= "../HRCommon/ExaminationType";
                public const string ConstraintType= "../HRCommon/ConstraintType";
                public const string ReferralType= "../HRCommon/ReferralType";
                public const string DiagnosisType= "../HRCommon/DiagnosisType";
                public const string RootCauses= "../HRCommon/RootCauses";
                public const string AccidentDegreeType = "../HRCommon/AccidentDegreeType";
                /// <summary>
                /// This and InjuryType sit in the HRCommon group but point into the SafetyAndHealth
                /// area; the value, not the enclosing class, decides where they lead. Moving either
                /// into Controller.SafetyAndHealth would change the qualified name callers use, but
                /// not the path.
                /// </summary>
                public const string OrganDefinition = "../SafetyAndHealth/OrganDefinition";
                public const string InjuryType = "../SafetyAndHealth/InjuryType";
                public const string DocumentGroup = "../HRCommon/DocumentGroup";
                public const string CandidateCv = "../HRCommon/CandidateCv";
                public const string CvLanguage = "../HRCommon/CvLanguage";
                public const string Interview = "../HRCommon/Interview";
                public const string Resume = "../HRCommon/Resume";
                public const string CheckList = "../HRCommon/CheckList";
                public const string CheckListType = "../HRCommon/CheckListType";
                public const string ServiceRouting = "../HRCommon/ServiceRouting";
                public const string SmartFilter = "../HRCommon/SmartFilter";
                public const string ForeignLanguageLevel = "../HRCommon/ForeignLanguageLevel";
                public const string SurveyCategory = "../HRCommon/SurveyCategory";
                public const string SurveyChannel = "../HRCommon/SurveyChannel";
                public const string SurveyCategoryDTO = "../HRCommon/SurveyCategoryDTO";
                public const string SurveyChannelDTO = "../HRCommon/SurveyChannelDTO";
                public const string SurveyLookUp = "../HRCommon/SurveyLookUp";
                public const string SurveyTest = "../HRCommon/SurveyTest";
                public const string SurveyDTOLookUp = "../HRCommon/SurveyDTOLookUp";
                public const string Users = "../HRCommon/Users";
                public const string AdvertisementGroup = "../HRCommon/AdvertisementGroup";


                public const string DebitFeature = "../HRCommon/DebitFeature";
                public const string DebitFeatureValue = "../HRCommon/DebitFeatureValue";
                public const string DebitMaterial = "../HRCommon/DebitMaterial";
                public const string DebitTemplate = "../HRCommon/DebitTemplate";
                public const string DebitMaterialTracking = "../HRCommon/DebitMaterialTracking";

                public const string SuggestionSituation = "../HRCommon/SuggestionSituation";
                public const string SuggestionCommittee = "../HRCommon/SuggestionCommittee";
                public const string SuggestionCommitteeMember = "../HRCommon/SuggestionCommitteeMember";
                public const string SuggestionCategory = "../HRCommon/SuggestionCategory";
                public const string AbsenceViewType = "../HRCommon/AbsenceViewType";

                public const string AbsenceType = "../HRCommon/AbsenceType";
        /// <summary>
        /// The lookup of the same name spells out "Entity" ("_AbsenceTypeEntity"), while this path
        /// ends in "Ent". The two strings are not built from one another.
        /// </summary>
        public const string AbsenceTypeEnt = "../HRCommon/AbsenceTypeEnt";
                public const string AbsenceTypeReason = "../HRCommon/AbsenceTypeReason";

                public const string GeographicalItem= "../HRCommon/GeographicalItem";

                /// <summary>
                /// The member is DocumentSearch, but the path segment is the shorter Search.
                /// </summary>
                public const string DocumentSearch = "../HRCommon/Search";
                public const string PrintDesign = "../HRCommon/PrintDesign";

                public const string PerRequestReason = "../HRCommon/PerRequestReason";
                public const string PerRequestTemplate = "../HRCommon/PerRequestTemplate";
                public const string InterviewStatus = "../HRCommon/InterviewStatus";
                public const string PeriodTemplateLookUp = "../HRCommon/PeriodTemplateLookUp" ;
                
                public const string HeadCountDTO = "../HRCommon/HeadCountDTO" ;
                public const string ScenarioDTO = "../HRCommon/ScenarioDTO" ;

                public const string VisaType = "../HRCommon/VisaType";
                public const string PrizePunishmentReason = "../HRCommon/PrizePunishmentReason";
                public const string Company = "../HRCommon/Company";
                public const string FirmCalendar= "../HRCommon/FirmCalendar";
                public const string FirmCalendarTra = "../HRCommon/FirmCalendarTra";

                public const string LogoOrganization = "../HRCommon/LogoOrganization";

                public const string DebitForm= "../HRCommon/DebitForm";
                public const string HRReporting = "../HRCommon/HRReporting";


            }

            //NDF  Controller alan isimleri 
            public class NDF
            {
                public const string Home = "../NDF/Home";
            }

            //Employee Controller alan isimleri 
            public class Employee
            {
                /// <summary>
                /// Several paths share a final segment across areas, so the area segment is what
                /// tells them apart. Employee and SafetyAndHealth both have Examination,
                /// WorkAccident, PeriodicExamination and MedicalExamination, and Employee and
                /// HRCommon both have DebitForm.
                /// </summary>
                public const string Home = "../Employee/Home";

                public const string EmployeePosition = "../Employee/EmployeePosition";
                public const string Migrater= "../Employee/Migrater";
        public const string AbsenteeConsolidation = "../Employee/AbsenteeConsolidation";
        public const string AbsenteeMigration = "../Employee/AbsenteeMigration";
        public const string AbsenteeRollback = "../Employee/AbsenteeRollback";
        public const string EmployeeAbsentee = "../Employee/EmployeeAbsentee";
                public const string EmployeeList = "../Employee/EmployeeList";

                public const string EmployeeCertificate = "../Employee/EmployeeCertificate";
                public const string EmployeeCompetence = "../Employee/EmployeeCompetence";
                public const string EmployeeDriversLicense = "../Employee/EmployeeDriversLicense";
                public const string EmployeeEducation = "../Employee/EmployeeEducation";
                public const string EmployeeExam = "../Employee/EmployeeExam";
                public const string EmployeeExperience = "../Employee/EmployeeExperience";
                public const string EmployeePrizePunishment = "../Employee/EmployeePrizePunishment";
                public const string EmployeeReference= "../Employee/EmployeeReference";
                public const string EmployeeRelative= "../Employee/EmployeeRelative";
                public const string EmployeeStudy= "../Employee/EmployeeStudy";
                public const string EmployeeProfile = "../Employee/EmployeeProfile";
                public const string ImageUpload = "../Employee/ImageUpload";
                public const string EmployeeDocument = "../Employee/EmployeeDocument";

                public const string Examination = "../Employee/Examination";
                public const string WorkAccident = "../Employee/WorkAccident";
                public const string PeriodicExamination = "../Employee/PeriodicExamination";
                public const string MedicalExamination = "../Employee/MedicalExamination";


                public const string EmployeeCheckList = "../Employee/EmployeeCheckList";

                public const string AddGroupAbsentee = "../Employee/AddGroupAbsentee";

                public const string OrgChart = "../Employee/OrgChart";

                public const string EmployeeReport= "../Employee/EmployeeReport";
                public const string DebitForm = "../Employee/DebitForm";
                public const string DebitFormItems = "../Employee/DebitFormItems";
                public const string PrizePunishmentDoc = "../Employee/PrizePunishmentDoc";
                public const string PositionHistoryDoc = "../Employee/PositionHistoryDoc";
                public const string EmployeeVisa = "../Employee/EmployeeVisa";
                public const string EmployeeDebit = "../Employee/EmployeeDebit";
                public const string EmployeePerformance = "../Employee/EmployeePerformance";
            }

            //Education Controller alan isimleri 
            public class Education
            {
                public const string Home = "../Education/Home";
                public const string Competence = "../Education/Competence";
                public const string Educator = "../Education/Educator";
                public const string Location = "../Education/Location";
                public const string Material = "../Education/Material";
                public const string Quality = "../Education/Quality";
                public const string EducationCertificate = "../Education/EducationCertificate";
                public const string EducationCompetence = "../Education/EducationCompetence";
                public const string EducationEducator = "../Education/EducationEducator";
                public const string EducationEvaluation = "../Education/EducationEvaluation";
                public const string EducationLocation = "../Education/EducationLocation";
                public const string EducationMaterial = "../Education/EducationMaterial";
                public const string EducationParticipant = "../Education/EducationParticipant";
                public const string EducationParticipantEvaluation = "../Education/EducationParticipantEvaluation";
                public const string EducationPrerequisit = "../Education/EducationPrerequisit";
                public const string EducationCalendar = "../Education/EducationCalendar";

                public const string EducationPlan = "../Education/EducationPlan";
                public const string EducationPlanCertificate = "../Education/EducationPlanCertificate";
                public const string EducationPlanCompetence = "../Education/EducationPlanCompetence";
                public const string EducationPlanEducator = "../Education/EducationPlanEducator";
                public const string EducationPlanEvaluation = "../Education/EducationPlanEvaluation";
                public const string EducationPlanLocation = "../Education/EducationPlanLocation";
                public const string EducationPlanMaterial = "../Education/EducationPlanMaterial";
                public const string EducationPlanParticipant = "../Education/EducationPlanParticipant";
                public const string EducationPlanParticipantEvaluation = "../Education/EducationPlanParticipantEvaluation";
                public const string EducationPlanPrerequisit = "../Education/EducationPlanPrerequisit";

                public const string Exam = "../Education/Exam";
                public const string ExamEvaluation = "../Education/ExamEvaluation";
                public const string ExamCertificate = "../Education/ExamCertificate";
                public const string ExamCompetence = "../Education/ExamCompetence";

                public const string EducationReal = "../Education/EducationReal";
                public const string EducationRealEducator = "../Education/EducationRealEducator";
                public const string EducationRealLocation = "../Education/EducationRealLocation";
                public const string EducationRealMaterial = "../Education/EducationRealMaterial";
                public const string EducationRealParticipant = "../Education/EducationRealParticipant";
                public const string ExamRealParticipant = "../Education/ExamRealParticipant";
                public const string Test = "../Education/Test";

                public const string EducationPlanRequest = "../Education/EducationPlanRequest";
                public const string EducationRequest = "../Education/EducationRequest";
            }

            //SafetyAndHealth Controller alan isimleri 
            public class SafetyAndHealth
            {
                public const string ExaminationDefinition = "../SafetyAndHealth/ExaminationDefinition";
                public const string ConstraintDefinition = "../SafetyAndHealth/ConstraintDefinition";
                public const string ConstraintSection = "../SafetyAndHealth/ConstraintSection";
                public const string ExaminationFrequency = "../SafetyAndHealth/ExaminationFrequency";
                public const string Examination = "../SafetyAndHealth/Examination";
                public const string WorkAccident = "../SafetyAndHealth/WorkAccident";
                public const string PeriodicExamination = "../SafetyAndHealth/PeriodicExamination";

                public const string WorkAccidentList = "../SafetyAndHealth/WorkAccidentList";
                public const string PeriodicExaminationList = "../SafetyAndHealth/PeriodicExaminationList";

                public const string WorkAccidentPieChart = "../SafetyAndHealth/WorkAccidentPieChart";


                public const string MedicalExaminationList = "../SafetyAndHealth/MedicalExaminationList";
                public const string MedicalExamination = "../SafetyAndHealth/MedicalExamination";
                public const string Constraint = "../SafetyAndHealth/Constraint";
                public const string Report = "../SafetyAndHealth/Report";


            }

            //HrUser Controller alan isimleri 
            public class HRUser
            {
                public const string CreateUserForEmployee = "../HRUser/CreateUserForEmployee";
                public const string ChangeUserLoginInformation = "../HRUser/ChangeUserLoginInformation";
                public const string ChangeUserHrAdminRole = "../HRUser/ChangeUserHrAdminRole";
                public const string Rights = "../HRUser/Rights";
            }

            //HrMain Controller alan isimleri 
            public class HRMain
            {
                /// <summary>
                /// This is the only path in the file that ends in "/". Appending a name therefore
                /// gives a different shape here. Home + "Index" gives "../HRMain/Home/Index", while
                /// B2E.Home + "Index" gives "../B2E/HomeIndex". Used as a URI base, the trailing
                /// slash also makes a following relative reference resolve inside Home rather than
                /// beside it.
                /// </summary>
                public const string Home = "../HRMain/Home/";
                public const string Account = "../HRMain/Account";
                public const string B2E = "../HRMain/B2E";
                public const string Announcement = "../HRMain/Announcement";
                public const string AnnouncementDocument = "../HRMain/AnnouncementDocument";
                /// <summary>
                /// The path segment is Settings, not Utils. Code that navigates here goes by this
                /// string, so a search for "Utils" among paths will not find the target.
                /// </summary>
                public const string Utils= "../HRMain/Settings";
                public const string Report = "../HRMain/Report";
                /// <summary>
                /// ImageUpload also exists in the Employee group as "../Employee/ImageUpload"; the
                /// two are separate paths.
                /// </summary>
                public const string ImageUpload = "../HRMain/ImageUpload";
                public const string CompanyDocument = "../HRMain/CompanyDocument";
                public const string AnnouncementDetails = "../HRMain/AnnouncementDetails";
                public const string Calendar = "../HRMain/Calendar";

                public const string MailTemplate = "../HRMain/MailTemplate";
                public const string Ajm = "../HRMain/Ajm";
                public const string SendMail = "../HRMain/SendMail";
                public const string Notification = "../HRMain/Notification";
                public const string Printing = "../HRMain/Printing";
                public const string AbsenceAjm = "../HRMain/AbsenceAjm";
                public const string YenibirisAjm = "../HRMain/YenibirisAjm";
                public const string Reports = "../HRMain/Reports";

                public const string ApprovalDefinition = "../HRMain/ApprovalDefinition";

                public const string AdvancePayrollIntegration = "../HRMain/AdvancePayrollIntegration";
                public const string ProcessType = "../HRMain/ProcessType";
                public const string CustomPrintDesign = "../HRMain/CustomPrintDesign";

                public const string MyCustomReports = "../HRMain/MyCustomReports";

                public const string ReactiveLicense = "../HRMain/ReactiveLicense";

                public const string AbsenceConfiguration = "../HRMain/AbsenceConfiguration";
            }

            //B2ECtrl Controller alan isimleri 
            public class B2E
            {
                public const string Home = "../B2E/Home";
                public const string Payroll = "../B2E/Payroll"; 
                public const string Absentee = "../B2E/Absentee";
                public const string Education = "../B2E/Education";
                public const string Document = "../B2E/Document";
                public const string PerformanceFormDefinitions = "../B2E/PerformanceFormDefinitions";
                public const string WaitingEvaluationOperations = "../B2E/WaitingEvaluationOperations";
                public const string PerformanceForm = "../B2E/PerformanceForm";
                public const string PersonalInformation = "../B2E/PersonalInformation";
                public const string SuggestionComplaint = "../B2E/SuggestionComplaint";
                public const string SuggestionAssignment = "../B2E/SuggestionAssignment";
                public const string Debit = "../B2E/Debit";
                public const string EducationPlan = "../B2E/EducationPlan";
                public const string Approval = "../B2E/Approval";
                public const string DebtAdvance = "../B2E/DebtAdvance";
                public const string Recruit = "../B2E/Recruit";

                public const string EarnedUsedRemainingList = "../B2E/EarnedUsedRemainingList";

                /// <summary>
                /// Three organisation chart paths exist: this one,
                /// OrganizationManagement.OrganizationChart, and Employee.OrgChart. Each names a
                /// different area.
                /// </summary>
                public const string OrganizationChart ="../B2E/OrganizationChart"; 
            }

            //RecruitCtrl Controller alan isimleri 
            public class Recruit
            {
                public const string Home = "../Recruit/Home";
                public const string Account = "../Recruit/Account";
                public const string ResumeCvDocument = "../Recruit/ResumeCvDocument";
                public const string ClassicCvAndPhoto = "../Recruit/ClassicCvAndPhoto";
                public const string Career = "../Recruit/Career";
                public const string Announcement = "../Recruit/Announcement";
                public const string PublishedAdvertisements = "../Recruit/PublishedAdvertisements";
                public const string CvSearch = "../Recruit/CvSearch";
                public const string BlackList = "../Recruit/BlackList";
                public const string SearchCandidate = "../Recruit/SearchCandidate";
                public const string CandidateDetail = "../Recruit/CandidateDetail";
                public const string CandidateLabel = "../Recruit/CandidateLabel";
                public const string ResumeCompetence = "../Recruit/ResumeCompetence";
                /// <summary>
                /// Interview and Resume also exist in Controller.HRCommon under "../HRCommon/".
                /// Pick the group whose area is meant, since the member names alone are the same.
                /// </summary>
                public const string Interview = "../Recruit/Interview";
                public const string ResumeExperience = "../Recruit/ResumeExperience";
                public const string ResumeStudy = "../Recruit/ResumeStudy";
                public const string Resume = "../Recruit/Resume";
                public const string QuickResume = "../Recruit/QuickResume";
                public const string ResumeCertificate = "../Recruit/ResumeCertificate";
                public const string Twitter = "../Recruit/Twitter";
                public const string ResumeAndPhoto = "../Recruit/ResumeAndPhoto";
                public const string ResumeLabel = "../Recruit/ResumeLabel";
                public const string ResumeBlackList = "../Recruit/ResumeBlackList";
                public const string ResumeLanguage = "../Recruit/ResumeLanguage";
                public const string SendMail = "../Recruit/SendMail";
                public const string ActivityAndLogs = "../Recruit/ActivityAndLogs";
                public const string AnnouncementSummary = "../Recruit/AnnouncementSummary";
                public const string MyApplications = "../Recruit/MyApplications";
                public const string MyAdvertisements = "../Recruit/MyAdvertisements";
                
                
                
                
            }

            //Performance Controller alan isimleri 
            public class Performance
            {
                public const string InterimPeriod = "../Performance/InterimPeriod";
                public const string ToBeEvaluatedInInterim = "../Performance/ToBeEvaluatedInInterim";
                public const string MainPeriod = "../Performance/MainPeriod";
                public const string Template = "../Performance/Template";
                public const string TemplateTargetGroup = "../Performance/TemplateTargetGroup";
                public const string TemplateTargetGroupDetails = "../Performance/TemplateTargetGroupDetails";
                public const string TemplateEvaluative = "../Performance/TemplateEvaluative";
                public const string TargetGroups = "../Performance/TargetGroups";
                public const string TargetGroupDetails = "../Performance/TargetGroupDetails";
                public const string Process = "../Performance/Process";
                public const string EmployeeEvaluators = "../Performance/EmployeeEvaluators";
                public const string EmployeeTargetGroups = "../Performance/EmployeeTargetGroups";
                public const string EmployeeTargetGroupDetails = "../Performance/EmployeeTargetGroupDetails";
                public const string PerformanceAnalysis = "../Performance/PerformanceAnalysis";
            }
            //Survey-Test(Anket-Sınav) Controller isimleri 
            public class SurveyTest
            {
                public const string Home = "../SurveyTest/Home";
                public const string Survey = "../SurveyTest/Survey";
                public const string Test = "../SurveyTest/Test";
                public const string SendMail = "../SurveyTest/SendMail";

            }

            //OrganizationManagement Controller alan isimleri 
            public class OrganizationManagement
            {
                public const string Scenario= "../OrganizationManagement/Scenario";
                public const string OrganizationChart= "../OrganizationManagement/OrganizationChart";
                public const string Activation= "../OrganizationManagement/Activation";
                public const string ScenarioAnalyze= "../OrganizationManagement/ScenarioAnalyze";
                public const string HeadCount= "../OrganizationManagement/HeadCount";
                public const string HeadCountPeriod= "../OrganizationManagement/HeadCountPeriod";
                public const string HeadCountPosition= "../OrganizationManagement/HeadCountPosition";
                public const string   HeadCountAnalyze= "../OrganizationManagement/HeadCountAnalyze";
                public const string ScenarioDifference = "../OrganizationManagement/ScenarioDifference";

            }


            //Absent Controller alan isimleri 
            public class Absent
            {
                public const string Home = "../Absent/Home";
                public const string AbsenceParameter = "../Absent/AbsenceParameter";
                public const string AbsenceType = "../Absent/AbsenceType";

                public const string EarnedLeave = "../Absent/EarnedLeave";
                public const string EarnedLeaveList = "../Absent/EarnedLeaveList";

                public const string HRAbsenceOperations = "../Absent/HRAbsenceOperations";
                public const string AbsenceBook = "../Absent/AbsenceBook";
              

            }


            //Authorization Controller alan isimleri 
            public class Authorization
            {
                /// <summary>
                /// Sits in its own Authorization group yet points into the HRUser area, beside the
                /// paths in HRUser. To find everything under "../HRUser/", search by path, not by
                /// class name.
                /// </summary>
                public const string Home = "../HRUser/Authorization";
            }

            //NewPayroll isimleri 
            public class NewPayroll
            {
                public const string Period = "../NewPayroll/Period";
                public const string PeriodTemplate = "../NewPayroll/PeriodTemplate";
                public const string DebtRequest = "../NewPayroll/DebtRequest";
                public const string DebtOperation = "../NewPayroll/DebtOperation";
                public const string AdvanceRequest = "../NewPayroll/AdvanceRequest";
                public const string AdvanceOperation = "../NewPayroll/AdvanceOperation";
        
                public const string Debt = "../NewPayroll/Debt";
                public const string Advance = "../NewPayroll/Advance";

            }

        }
        
        #endregion


    }
}
