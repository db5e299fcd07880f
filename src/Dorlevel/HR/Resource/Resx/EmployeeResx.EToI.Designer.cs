namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx {
        
        public static string ExpireDateIsRequiredForInformationMail {
            get {
                return ResourceManager.GetString("ExpireDateIsRequiredForInformationMail", resourceCulture);
            }
        }
        
        public static string ExpiryDate {
            get {
                return ResourceManager.GetString("ExpiryDate", resourceCulture);
            }
        }
        
        public static string Explanation {
            get {
                return ResourceManager.GetString("Explanation", resourceCulture);
            }
        }
        
        public static string ExplodeParticipants {
            get {
                return ResourceManager.GetString("ExplodeParticipants", resourceCulture);
            }
        }
        
        public static string ExportOrgSchemaToVisio {
            get {
                return ResourceManager.GetString("ExportOrgSchemaToVisio", resourceCulture);
            }
        }
        
        public static string Faculty {
            get {
                return ResourceManager.GetString("Faculty", resourceCulture);
            }
        }
        
        public static string FacultyName {
            get {
                return ResourceManager.GetString("FacultyName", resourceCulture);
            }
        }
        
        public static string FamilyOf {
            get {
                return ResourceManager.GetString("FamilyOf", resourceCulture);
            }
        }
        
        public static string FamilyOrder {
            get {
                return ResourceManager.GetString("FamilyOrder", resourceCulture);
            }
        }
        
        public static string Father {
            get {
                return ResourceManager.GetString("Father", resourceCulture);
            }
        }
        
        public static string FathersName {
            get {
                return ResourceManager.GetString("FathersName", resourceCulture);
            }
        }
        
        public static string Favorites {
            get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        public static string FeatureRepository {
            get {
                return ResourceManager.GetString("FeatureRepository", resourceCulture);
            }
        }
        
        public static string Features {
            get {
                return ResourceManager.GetString("Features", resourceCulture);
            }
        }
        
        public static string FeatureValueType {
            get {
                return ResourceManager.GetString("FeatureValueType", resourceCulture);
            }
        }
        
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        public static string Female {
            get {
                return ResourceManager.GetString("Female", resourceCulture);
            }
        }
        
        public static string FieldIsRequiredTemplate {
            get {
                return ResourceManager.GetString("FieldIsRequiredTemplate", resourceCulture);
            }
        }
        
        public static string FieldNotFoundTemplate {
            get {
                return ResourceManager.GetString("FieldNotFoundTemplate", resourceCulture);
            }
        }
        
        public static string FieldsAreRequired {
            get {
                return ResourceManager.GetString("FieldsAreRequired", resourceCulture);
            }
        }
        
        public static string FieldsToOrder {
            get {
                return ResourceManager.GetString("FieldsToOrder", resourceCulture);
            }
        }
        
        public static string FieldsToReport {
            get {
                return ResourceManager.GetString("FieldsToReport", resourceCulture);
            }
        }
        
        public static string FieldsToSum {
            get {
                return ResourceManager.GetString("FieldsToSum", resourceCulture);
            }
        }
        
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        public static string FilterFields {
            get {
                return ResourceManager.GetString("FilterFields", resourceCulture);
            }
        }
        
        public static string FindEmployee {
            get {
                return ResourceManager.GetString("FindEmployee", resourceCulture);
            }
        }
        
        public static string FirmCalendar {
            get {
                return ResourceManager.GetString("FirmCalendar", resourceCulture);
            }
        }
        
        public static string FirsDate {
            get {
                return ResourceManager.GetString("FirsDate", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FirstDate {
            get {
                return ResourceManager.GetString("FirstDate", resourceCulture);
            }
        }
        
        public static string FirstDegreeDisRelative {
            get {
                return ResourceManager.GetString("FirstDegreeDisRelative", resourceCulture);
            }
        }
        
        public static string FirstEmail {
            get {
                return ResourceManager.GetString("FirstEmail", resourceCulture);
            }
        }
        
        public static string FirstForeignLanguage {
            get {
                return ResourceManager.GetString("FirstForeignLanguage", resourceCulture);
            }
        }
        
        public static string FirstReason {
            get {
                return ResourceManager.GetString("FirstReason", resourceCulture);
            }
        }
        
        public static string FirstRegistrationNumber {
            get {
                return ResourceManager.GetString("FirstRegistrationNumber", resourceCulture);
            }
        }
        
        public static string FirstSurname {
            get {
                return ResourceManager.GetString("FirstSurname", resourceCulture);
            }
        }
        
        public static string FirstUniversity {
            get {
                return ResourceManager.GetString("FirstUniversity", resourceCulture);
            }
        }
        
        public static string FirstUniversityFaculty {
            get {
                return ResourceManager.GetString("FirstUniversityFaculty", resourceCulture);
            }
        }
        
        public static string FirstUniversityName {
            get {
                return ResourceManager.GetString("FirstUniversityName", resourceCulture);
            }
        }
        
        public static string FirstUniversitySection {
            get {
                return ResourceManager.GetString("FirstUniversitySection", resourceCulture);
            }
        }
        
        public static string FirstUniversityStudiedCity {
            get {
                return ResourceManager.GetString("FirstUniversityStudiedCity", resourceCulture);
            }
        }
        
        public static string FirstWorkPlace {
            get {
                return ResourceManager.GetString("FirstWorkPlace", resourceCulture);
            }
        }
        
        public static string FiscalAdministration {
            get {
                return ResourceManager.GetString("FiscalAdministration", resourceCulture);
            }
        }
        
        public static string FitToPage {
            get {
                return ResourceManager.GetString("FitToPage", resourceCulture);
            }
        }
        
        public static string Foreign_4A {
            get {
                return ResourceManager.GetString("Foreign_4A", resourceCulture);
            }
        }
        
        public static string Foreigner {
            get {
                return ResourceManager.GetString("Foreigner", resourceCulture);
            }
        }
        
        public static string ForeignLanguage {
            get {
                return ResourceManager.GetString("ForeignLanguage", resourceCulture);
            }
        }
        
        public static string ForeignLanguageLearnedPlace {
            get {
                return ResourceManager.GetString("ForeignLanguageLearnedPlace", resourceCulture);
            }
        }
        
        public static string ForeignLanguageLevel {
            get {
                return ResourceManager.GetString("ForeignLanguageLevel", resourceCulture);
            }
        }
        
        public static string ForeignLanguageReading {
            get {
                return ResourceManager.GetString("ForeignLanguageReading", resourceCulture);
            }
        }
        
        public static string ForeignLanguageSpeaking {
            get {
                return ResourceManager.GetString("ForeignLanguageSpeaking", resourceCulture);
            }
        }
        
        public static string ForeignLanguageWriting {
            get {
                return ResourceManager.GetString("ForeignLanguageWriting", resourceCulture);
            }
        }
        
        public static string FormItems {
            get {
                return ResourceManager.GetString("FormItems", resourceCulture);
            }
        }
        
        public static string Fother {
            get {
                return ResourceManager.GetString("Fother", resourceCulture);
            }
        }
        
        public static string Foundation {
            get {
                return ResourceManager.GetString("Foundation", resourceCulture);
            }
        }
        
        public static string FourthWife {
            get {
                return ResourceManager.GetString("FourthWife", resourceCulture);
            }
        }
        
        public static string FreeText {
            get {
                return ResourceManager.GetString("FreeText", resourceCulture);
            }
        }
        
        public static string FromMail {
            get {
                return ResourceManager.GetString("FromMail", resourceCulture);
            }
        }
        
        public static string FromMailCantbeNull {
            get {
                return ResourceManager.GetString("FromMailCantbeNull", resourceCulture);
            }
        }
        
        public static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        public static string FullCount {
            get {
                return ResourceManager.GetString("FullCount", resourceCulture);
            }
        }
        
        public static string FullOrganizationNodeCount {
            get {
                return ResourceManager.GetString("FullOrganizationNodeCount", resourceCulture);
            }
        }
        
        public static string FullTime {
            get {
                return ResourceManager.GetString("FullTime", resourceCulture);
            }
        }
        
        public static string FunctionalGrade {
            get {
                return ResourceManager.GetString("FunctionalGrade", resourceCulture);
            }
        }
        
        public static string GELIR_VERGISI {
            get {
                return ResourceManager.GetString("GELIR_VERGISI", resourceCulture);
            }
        }
        
        public static string Gender {
            get {
                return ResourceManager.GetString("Gender", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GeneralApplication {
            get {
                return ResourceManager.GetString("GeneralApplication", resourceCulture);
            }
        }
        
        public static string GeneralDefinitions {
            get {
                return ResourceManager.GetString("GeneralDefinitions", resourceCulture);
            }
        }
        
        public static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        public static string GeneralInfoSenderEmail {
            get {
                return ResourceManager.GetString("GeneralInfoSenderEmail", resourceCulture);
            }
        }
        
        public static string GeneralOperations {
            get {
                return ResourceManager.GetString("GeneralOperations", resourceCulture);
            }
        }
        
        public static string GeographicalDefinitions {
            get {
                return ResourceManager.GetString("GeographicalDefinitions", resourceCulture);
            }
        }
        
        public static string GetReport {
            get {
                return ResourceManager.GetString("GetReport", resourceCulture);
            }
        }
        
        public static string GivenCity {
            get {
                return ResourceManager.GetString("GivenCity", resourceCulture);
            }
        }
        
        public static string GivenDate {
            get {
                return ResourceManager.GetString("GivenDate", resourceCulture);
            }
        }
        
        public static string GivenPlace {
            get {
                return ResourceManager.GetString("GivenPlace", resourceCulture);
            }
        }
        
        public static string GivenTown {
            get {
                return ResourceManager.GetString("GivenTown", resourceCulture);
            }
        }
        
        public static string GivingDate {
            get {
                return ResourceManager.GetString("GivingDate", resourceCulture);
            }
        }
        
        public static string GotAnAbsenteeRequest {
            get {
                return ResourceManager.GetString("GotAnAbsenteeRequest", resourceCulture);
            }
        }
        
        public static string Grade {
            get {
                return ResourceManager.GetString("Grade", resourceCulture);
            }
        }
        
        public static string GradeCantBeLessThanNoteSystem {
            get {
                return ResourceManager.GetString("GradeCantBeLessThanNoteSystem", resourceCulture);
            }
        }
        
        public static string GradeCode {
            get {
                return ResourceManager.GetString("GradeCode", resourceCulture);
            }
        }
        
        public static string GradeName {
            get {
                return ResourceManager.GetString("GradeName", resourceCulture);
            }
        }
        
        public static string GraduatedEducationLevel {
            get {
                return ResourceManager.GetString("GraduatedEducationLevel", resourceCulture);
            }
        }
        
        public static string GraduatedSchoolName {
            get {
                return ResourceManager.GetString("GraduatedSchoolName", resourceCulture);
            }
        }
        
        public static string GraduationDate {
            get {
                return ResourceManager.GetString("GraduationDate", resourceCulture);
            }
        }
        
        public static string GraduationGrade {
            get {
                return ResourceManager.GetString("GraduationGrade", resourceCulture);
            }
        }
        
        public static string GraduationYear {
            get {
                return ResourceManager.GetString("GraduationYear", resourceCulture);
            }
        }
        
        public static string GreaterThan {
            get {
                return ResourceManager.GetString("GreaterThan", resourceCulture);
            }
        }
        
        public static string GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("GreaterThanOrEqual", resourceCulture);
            }
        }
        
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        public static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        public static string GroupCompany {
            get {
                return ResourceManager.GetString("GroupCompany", resourceCulture);
            }
        }
        
        public static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        public static string GSM {
            get {
                return ResourceManager.GetString("GSM", resourceCulture);
            }
        }
        
        public static string GUNLUK_SAAT {
            get {
                return ResourceManager.GetString("GUNLUK_SAAT", resourceCulture);
            }
        }
        
        public static string GV_TERKIN {
            get {
                return ResourceManager.GetString("GV_TERKIN", resourceCulture);
            }
        }
        
        public static string HalfDay {
            get {
                return ResourceManager.GetString("HalfDay", resourceCulture);
            }
        }
        
        public static string HappyDay {
            get {
                return ResourceManager.GetString("HappyDay", resourceCulture);
            }
        }
        
        public static string HappyDaysList {
            get {
                return ResourceManager.GetString("HappyDaysList", resourceCulture);
            }
        }
        
        public static string HappyDaysOnB2E {
            get {
                return ResourceManager.GetString("HappyDaysOnB2E", resourceCulture);
            }
        }
        
        public static string HasMoreThanOneApprovalDefinition {
            get {
                return ResourceManager.GetString("HasMoreThanOneApprovalDefinition", resourceCulture);
            }
        }
        
        public static string HatSize {
            get {
                return ResourceManager.GetString("HatSize", resourceCulture);
            }
        }
        
        public static string HeadCount {
            get {
                return ResourceManager.GetString("HeadCount", resourceCulture);
            }
        }
        
        public static string HeadCountAnalyze {
            get {
                return ResourceManager.GetString("HeadCountAnalyze", resourceCulture);
            }
        }
        
        public static string HeadCountAtPeriodBeginning {
            get {
                return ResourceManager.GetString("HeadCountAtPeriodBeginning", resourceCulture);
            }
        }
        
        public static string HeadCountAtPeriodEnd {
            get {
                return ResourceManager.GetString("HeadCountAtPeriodEnd", resourceCulture);
            }
        }
        
        public static string HeadCountAverage {
            get {
                return ResourceManager.GetString("HeadCountAverage", resourceCulture);
            }
        }
        
        public static string HeadCountCode {
            get {
                return ResourceManager.GetString("HeadCountCode", resourceCulture);
            }
        }
        
        public static string HeadCountCompareWithScenario {
            get {
                return ResourceManager.GetString("HeadCountCompareWithScenario", resourceCulture);
            }
        }
        
        public static string HeadCountDiffCount {
            get {
                return ResourceManager.GetString("HeadCountDiffCount", resourceCulture);
            }
        }
        
        public static string HeadCountMutualPositionsWithScenario {
            get {
                return ResourceManager.GetString("HeadCountMutualPositionsWithScenario", resourceCulture);
            }
        }
        
        public static string HeadCountPlanning {
            get {
                return ResourceManager.GetString("HeadCountPlanning", resourceCulture);
            }
        }
        
        public static string HeadCountPositionsWithoutScenarioPositions {
            get {
                return ResourceManager.GetString("HeadCountPositionsWithoutScenarioPositions", resourceCulture);
            }
        }
        
        public static string HeadCountReport {
            get {
                return ResourceManager.GetString("HeadCountReport", resourceCulture);
            }
        }
        
        public static string HeadCountScenario {
            get {
                return ResourceManager.GetString("HeadCountScenario", resourceCulture);
            }
        }
        
        public static string HeadCountStaffCount {
            get {
                return ResourceManager.GetString("HeadCountStaffCount", resourceCulture);
            }
        }
        
        public static string HeadCountValue {
            get {
                return ResourceManager.GetString("HeadCountValue", resourceCulture);
            }
        }
        
        public static string HeadCountVsScenario {
            get {
                return ResourceManager.GetString("HeadCountVsScenario", resourceCulture);
            }
        }
        
        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        public static string HeightOfEmployeeImagesToBeSaved {
            get {
                return ResourceManager.GetString("HeightOfEmployeeImagesToBeSaved", resourceCulture);
            }
        }
        
        public static string HierarchieExporting {
            get {
                return ResourceManager.GetString("HierarchieExporting", resourceCulture);
            }
        }
        
        public static string HighSchool {
            get {
                return ResourceManager.GetString("HighSchool", resourceCulture);
            }
        }
        
        public static string HighSchoolSection {
            get {
                return ResourceManager.GetString("HighSchoolSection", resourceCulture);
            }
        }
        
        public static string HighSchoolType {
            get {
                return ResourceManager.GetString("HighSchoolType", resourceCulture);
            }
        }
        
        public static string Himself {
            get {
                return ResourceManager.GetString("Himself", resourceCulture);
            }
        }
        
        public static string HistoryExpiryDate {
            get {
                return ResourceManager.GetString("HistoryExpiryDate", resourceCulture);
            }
        }
        
        public static string HistoryOfEmployee {
            get {
                return ResourceManager.GetString("HistoryOfEmployee", resourceCulture);
            }
        }
        
        public static string HistoryOfPositions {
            get {
                return ResourceManager.GetString("HistoryOfPositions", resourceCulture);
            }
        }
        
        public static string Hobby {
            get {
                return ResourceManager.GetString("Hobby", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        public static string Home1 {
            get {
                return ResourceManager.GetString("Home1", resourceCulture);
            }
        }
        
        public static string HomeAddress {
            get {
                return ResourceManager.GetString("HomeAddress", resourceCulture);
            }
        }
        
        public static string HomeCity {
            get {
                return ResourceManager.GetString("HomeCity", resourceCulture);
            }
        }
        
        public static string HomeLocality {
            get {
                return ResourceManager.GetString("HomeLocality", resourceCulture);
            }
        }
        
        public static string HomePage {
            get {
                return ResourceManager.GetString("HomePage", resourceCulture);
            }
        }
        
        public static string HomePageSelection {
            get {
                return ResourceManager.GetString("HomePageSelection", resourceCulture);
            }
        }
        
        public static string HomePageSelectionDescription {
            get {
                return ResourceManager.GetString("HomePageSelectionDescription", resourceCulture);
            }
        }
        
        public static string HomePageSelectionHelp {
            get {
                return ResourceManager.GetString("HomePageSelectionHelp", resourceCulture);
            }
        }
        
        public static string HomePageSelectionHelp2 {
            get {
                return ResourceManager.GetString("HomePageSelectionHelp2", resourceCulture);
            }
        }
        
        public static string HomePhone {
            get {
                return ResourceManager.GetString("HomePhone", resourceCulture);
            }
        }
        
        public static string HomePostalCode {
            get {
                return ResourceManager.GetString("HomePostalCode", resourceCulture);
            }
        }
        
        public static string HomeTown {
            get {
                return ResourceManager.GetString("HomeTown", resourceCulture);
            }
        }
        
        public static string Horizontal {
            get {
                return ResourceManager.GetString("Horizontal", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string Hour1 {
            get {
                return ResourceManager.GetString("Hour1", resourceCulture);
            }
        }
        
        public static string Hour10 {
            get {
                return ResourceManager.GetString("Hour10", resourceCulture);
            }
        }
        
        public static string Hour11 {
            get {
                return ResourceManager.GetString("Hour11", resourceCulture);
            }
        }
        
        public static string Hour18 {
            get {
                return ResourceManager.GetString("Hour18", resourceCulture);
            }
        }
        
        public static string Hour2 {
            get {
                return ResourceManager.GetString("Hour2", resourceCulture);
            }
        }
        
        public static string Hour3 {
            get {
                return ResourceManager.GetString("Hour3", resourceCulture);
            }
        }
        
        public static string Hour4 {
            get {
                return ResourceManager.GetString("Hour4", resourceCulture);
            }
        }
        
        public static string Hour5 {
            get {
                return ResourceManager.GetString("Hour5", resourceCulture);
            }
        }
        
        public static string Hour6 {
            get {
                return ResourceManager.GetString("Hour6", resourceCulture);
            }
        }
        
        public static string Hour7 {
            get {
                return ResourceManager.GetString("Hour7", resourceCulture);
            }
        }
        
        public static string Hour8 {
            get {
                return ResourceManager.GetString("Hour8", resourceCulture);
            }
        }
        
        public static string Hour9 {
            get {
                return ResourceManager.GetString("Hour9", resourceCulture);
            }
        }
        
        public static string Hourly {
            get {
                return ResourceManager.GetString("Hourly", resourceCulture);
            }
        }
        
        public static string HourlyAbsenteeConsolidation {
            get {
                return ResourceManager.GetString("HourlyAbsenteeConsolidation", resourceCulture);
            }
        }
        
        public static string HourlyAbsenteeDescription {
            get {
                return ResourceManager.GetString("HourlyAbsenteeDescription", resourceCulture);
            }
        }
        
        public static string HourlyConsolidateAbsenteeCanNotBeLess8Hours {
            get {
                return ResourceManager.GetString("HourlyConsolidateAbsenteeCanNotBeLess8Hours", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HoursCanBeSetOnlyForAbsenteeTypeOtherOrExcuse {
            get {
                return ResourceManager.GetString("HoursCanBeSetOnlyForAbsenteeTypeOtherOrExcuse", resourceCulture);
            }
        }
        
        public static string HoursCantBeBiggerThan8 {
            get {
                return ResourceManager.GetString("HoursCantBeBiggerThan8", resourceCulture);
            }
        }
        
        public static string HowMany {
            get {
                return ResourceManager.GetString("HowMany", resourceCulture);
            }
        }
        
        public static string HrAdmin {
            get {
                return ResourceManager.GetString("HrAdmin", resourceCulture);
            }
        }
        
        public static string HrDescription {
            get {
                return ResourceManager.GetString("HrDescription", resourceCulture);
            }
        }
        
        public static string HrUserRoleManagement {
            get {
                return ResourceManager.GetString("HrUserRoleManagement", resourceCulture);
            }
        }
        
        public static string HumanResources {
            get {
                return ResourceManager.GetString("HumanResources", resourceCulture);
            }
        }
        
        public static string HusbandOrWife {
            get {
                return ResourceManager.GetString("HusbandOrWife", resourceCulture);
            }
        }
        
        public static string HusbandWife {
            get {
                return ResourceManager.GetString("HusbandWife", resourceCulture);
            }
        }
        
        public static string IBAN {
            get {
                return ResourceManager.GetString("IBAN", resourceCulture);
            }
        }
        
        public static string Iban1 {
            get {
                return ResourceManager.GetString("Iban1", resourceCulture);
            }
        }
        
        public static string Iban1IsNotValid {
            get {
                return ResourceManager.GetString("Iban1IsNotValid", resourceCulture);
            }
        }
        
        public static string Iban2 {
            get {
                return ResourceManager.GetString("Iban2", resourceCulture);
            }
        }
        
        public static string Iban2IsNotValid {
            get {
                return ResourceManager.GetString("Iban2IsNotValid", resourceCulture);
            }
        }
        
        public static string Iban3 {
            get {
                return ResourceManager.GetString("Iban3", resourceCulture);
            }
        }
        
        public static string Iban3IsNotValid {
            get {
                return ResourceManager.GetString("Iban3IsNotValid", resourceCulture);
            }
        }
        
        public static string Iban4 {
            get {
                return ResourceManager.GetString("Iban4", resourceCulture);
            }
        }
        
        public static string Iban4IsNotValid {
            get {
                return ResourceManager.GetString("Iban4IsNotValid", resourceCulture);
            }
        }
        
        public static string Iban5 {
            get {
                return ResourceManager.GetString("Iban5", resourceCulture);
            }
        }
        
        public static string Iban5IsNotValid {
            get {
                return ResourceManager.GetString("Iban5IsNotValid", resourceCulture);
            }
        }
        
        public static string IDemand {
            get {
                return ResourceManager.GetString("IDemand", resourceCulture);
            }
        }
        
        public static string IDemandAbsentee {
            get {
                return ResourceManager.GetString("IDemandAbsentee", resourceCulture);
            }
        }
        
        public static string Identity {
            get {
                return ResourceManager.GetString("Identity", resourceCulture);
            }
        }
        
        public static string IdentityGivenDateCantBeBiggerThanCurrentDate {
            get {
                return ResourceManager.GetString("IdentityGivenDateCantBeBiggerThanCurrentDate", resourceCulture);
            }
        }
        
        public static string IdentityGivenReason {
            get {
                return ResourceManager.GetString("IdentityGivenReason", resourceCulture);
            }
        }
        
        public static string IdentityNo {
            get {
                return ResourceManager.GetString("IdentityNo", resourceCulture);
            }
        }
        
        public static string IdentityOrder {
            get {
                return ResourceManager.GetString("IdentityOrder", resourceCulture);
            }
        }
        
        public static string IdentityRegistryNo {
            get {
                return ResourceManager.GetString("IdentityRegistryNo", resourceCulture);
            }
        }
        
        public static string IdentityType {
            get {
                return ResourceManager.GetString("IdentityType", resourceCulture);
            }
        }
        
        public static string IfEmployeeHasControlListItemsTheyDontChanged {
            get {
                return ResourceManager.GetString("IfEmployeeHasControlListItemsTheyDontChanged", resourceCulture);
            }
        }
        
        public static string IfYouDeleteApprovalwillbeCanceled {
            get {
                return ResourceManager.GetString("IfYouDeleteApprovalwillbeCanceled", resourceCulture);
            }
        }
        
        public static string ImageHeight {
            get {
                return ResourceManager.GetString("ImageHeight", resourceCulture);
            }
        }
        
        public static string ImageWidth {
            get {
                return ResourceManager.GetString("ImageWidth", resourceCulture);
            }
        }
        
        public static string IncludeHyperlinks {
            get {
                return ResourceManager.GetString("IncludeHyperlinks", resourceCulture);
            }
        }
        
        public static string Income {
            get {
                return ResourceManager.GetString("Income", resourceCulture);
            }
        }
        
        public static string IndoorNo {
            get {
                return ResourceManager.GetString("IndoorNo", resourceCulture);
            }
        }
        
        public static string InformationAboutSelectedHomePage {
            get {
                return ResourceManager.GetString("InformationAboutSelectedHomePage", resourceCulture);
            }
        }
        
        public static string InformationMail {
            get {
                return ResourceManager.GetString("InformationMail", resourceCulture);
            }
        }
        
        public static string InitialLanguageOfB2E {
            get {
                return ResourceManager.GetString("InitialLanguageOfB2E", resourceCulture);
            }
        }
        
        public static string InsertTheSixthDayOfAbsenteeAsDefault {
            get {
                return ResourceManager.GetString("InsertTheSixthDayOfAbsenteeAsDefault", resourceCulture);
            }
        }
        
        public static string Institute {
            get {
                return ResourceManager.GetString("Institute", resourceCulture);
            }
        }
        
        public static string InstituteName {
            get {
                return ResourceManager.GetString("InstituteName", resourceCulture);
            }
        }
        
        public static string InsuranceFirstEntranceDate {
            get {
                return ResourceManager.GetString("InsuranceFirstEntranceDate", resourceCulture);
            }
        }
        
        public static string InsuranceNumber {
            get {
                return ResourceManager.GetString("InsuranceNumber", resourceCulture);
            }
        }
        
        public static string InsuranceState {
            get {
                return ResourceManager.GetString("InsuranceState", resourceCulture);
            }
        }
        
        public static string Intern {
            get {
                return ResourceManager.GetString("Intern", resourceCulture);
            }
        }
        
        public static string Internal {
            get {
                return ResourceManager.GetString("Internal", resourceCulture);
            }
        }
        
        public static string Internal1 {
            get {
                return ResourceManager.GetString("Internal1", resourceCulture);
            }
        }
        
        public static string Internal2 {
            get {
                return ResourceManager.GetString("Internal2", resourceCulture);
            }
        }
        
        public static string InternalExternal {
            get {
                return ResourceManager.GetString("InternalExternal", resourceCulture);
            }
        }
        
        public static string InternalStorageType {
            get {
                return ResourceManager.GetString("InternalStorageType", resourceCulture);
            }
        }
        
        public static string IntersectHistoryRecordError {
            get {
                return ResourceManager.GetString("IntersectHistoryRecordError", resourceCulture);
            }
        }
        
        public static string IntersectHistoryRecordWarning {
            get {
                return ResourceManager.GetString("IntersectHistoryRecordWarning", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string InterviewApplication {
            get {
                return ResourceManager.GetString("InterviewApplication", resourceCulture);
            }
        }
        
        public static string InterviewInvitation {
            get {
                return ResourceManager.GetString("InterviewInvitation", resourceCulture);
            }
        }
        
        public static string InterviewReject {
            get {
                return ResourceManager.GetString("InterviewReject", resourceCulture);
            }
        }
        
        public static string InterviewReturn {
            get {
                return ResourceManager.GetString("InterviewReturn", resourceCulture);
            }
        }
        
        public static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        public static string InventoryCode {
            get {
                return ResourceManager.GetString("InventoryCode", resourceCulture);
            }
        }
        
        public static string IPlan {
            get {
                return ResourceManager.GetString("IPlan", resourceCulture);
            }
        }
        
        public static string IPlanAbsenteeWord {
            get {
                return ResourceManager.GetString("IPlanAbsenteeWord", resourceCulture);
            }
        }
        
        public static string IsActive {
            get {
                return ResourceManager.GetString("IsActive", resourceCulture);
            }
        }
        
        public static string IsAdmin {
            get {
                return ResourceManager.GetString("IsAdmin", resourceCulture);
            }
        }
        
        public static string IsDisability {
            get {
                return ResourceManager.GetString("IsDisability", resourceCulture);
            }
        }
        
        public static string IsDisabilityAdvertisement {
            get {
                return ResourceManager.GetString("IsDisabilityAdvertisement", resourceCulture);
            }
        }
        
        public static string IsGraduated {
            get {
                return ResourceManager.GetString("IsGraduated", resourceCulture);
            }
        }
        
        public static string IsGraduatedThesis {
            get {
                return ResourceManager.GetString("IsGraduatedThesis", resourceCulture);
            }
        }
        
        public static string IsItPaid {
            get {
                return ResourceManager.GetString("IsItPaid", resourceCulture);
            }
        }
        
        public static string IsPersonelInfoSettingsEditableOnB2E {
            get {
                return ResourceManager.GetString("IsPersonelInfoSettingsEditableOnB2E", resourceCulture);
            }
        }
        
        public static string IsRequiredTemplate {
            get {
                return ResourceManager.GetString("IsRequiredTemplate", resourceCulture);
            }
        }
        
        public static string IsSelectedHeadCountPeriodPositionsCopy {
            get {
                return ResourceManager.GetString("IsSelectedHeadCountPeriodPositionsCopy", resourceCulture);
            }
        }
        
        public static string ISTEN_AYRILAN_PDH {
            get {
                return ResourceManager.GetString("ISTEN_AYRILAN_PDH", resourceCulture);
            }
        }
        
        public static string ISTEN_AYRILAN_SAYISI {
            get {
                return ResourceManager.GetString("ISTEN_AYRILAN_SAYISI", resourceCulture);
            }
        }
        
        public static string IsTheCompanyWorking5DaysAtWeek {
            get {
                return ResourceManager.GetString("IsTheCompanyWorking5DaysAtWeek", resourceCulture);
            }
        }
        
        public static string ISTIFA_EDEN_PDH {
            get {
                return ResourceManager.GetString("ISTIFA_EDEN_PDH", resourceCulture);
            }
        }
        
        public static string ISTIFA_EDEN_SAYISI {
            get {
                return ResourceManager.GetString("ISTIFA_EDEN_SAYISI", resourceCulture);
            }
        }
        
        public static string ISTIHKAK {
            get {
                return ResourceManager.GetString("ISTIHKAK", resourceCulture);
            }
        }
        
        public static string ISVEREN_MALIYETI {
            get {
                return ResourceManager.GetString("ISVEREN_MALIYETI", resourceCulture);
            }
        }
        
        public static string IsWorking {
            get {
                return ResourceManager.GetString("IsWorking", resourceCulture);
            }
        }
    }
}
