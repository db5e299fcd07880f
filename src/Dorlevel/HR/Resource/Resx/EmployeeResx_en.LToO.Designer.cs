namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx_en {
        
        public static string LanguageAbilityEnumSix {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumSix", resourceCulture);
            }
        }
        
        public static string LanguageAbilityEnumTen {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumTen", resourceCulture);
            }
        }
        
        public static string LanguageAbilityEnumThree {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumThree", resourceCulture);
            }
        }
        
        public static string LanguageAbilityEnumTwo {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumTwo", resourceCulture);
            }
        }
        
        public static string LanguageId {
            get {
                return ResourceManager.GetString("LanguageId", resourceCulture);
            }
        }
        
        public static string LanguageName {
            get {
                return ResourceManager.GetString("LanguageName", resourceCulture);
            }
        }
        
        public static string Languages {
            get {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
        
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        public static string LastCalculationDate {
            get {
                return ResourceManager.GetString("LastCalculationDate", resourceCulture);
            }
        }
        
        public static string LastPositionDate {
            get {
                return ResourceManager.GetString("LastPositionDate", resourceCulture);
            }
        }
        
        public static string LawNo {
            get {
                return ResourceManager.GetString("LawNo", resourceCulture);
            }
        }
        
        public static string Leader {
            get {
                return ResourceManager.GetString("Leader", resourceCulture);
            }
        }
        
        public static string LegalInformation {
            get {
                return ResourceManager.GetString("LegalInformation", resourceCulture);
            }
        }
        
        public static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        public static string LessThanOrEqual {
            get {
                return ResourceManager.GetString("LessThanOrEqual", resourceCulture);
            }
        }
        
        public static string level {
            get {
                return ResourceManager.GetString("level", resourceCulture);
            }
        }
        
        public static string LevelAll {
            get {
                return ResourceManager.GetString("LevelAll", resourceCulture);
            }
        }
        
        public static string LevelFive {
            get {
                return ResourceManager.GetString("LevelFive", resourceCulture);
            }
        }
        
        public static string LevelFour {
            get {
                return ResourceManager.GetString("LevelFour", resourceCulture);
            }
        }
        
        public static string LevelOne {
            get {
                return ResourceManager.GetString("LevelOne", resourceCulture);
            }
        }
        
        public static string LevelThree {
            get {
                return ResourceManager.GetString("LevelThree", resourceCulture);
            }
        }
        
        public static string LevelTwo {
            get {
                return ResourceManager.GetString("LevelTwo", resourceCulture);
            }
        }
        
        public static string LicenseReactivate {
            get {
                return ResourceManager.GetString("LicenseReactivate", resourceCulture);
            }
        }
        
        public static string LicenseTypeAlreadyExists {
            get {
                return ResourceManager.GetString("LicenseTypeAlreadyExists", resourceCulture);
            }
        }
        
        public static string LikenessDegree {
            get {
                return ResourceManager.GetString("LikenessDegree", resourceCulture);
            }
        }
        
        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }
        
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        public static string Literate {
            get {
                return ResourceManager.GetString("Literate", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string Localisation {
            get {
                return ResourceManager.GetString("Localisation", resourceCulture);
            }
        }
        
        public static string Locality {
            get {
                return ResourceManager.GetString("Locality", resourceCulture);
            }
        }
        
        public static string LocalityCode {
            get {
                return ResourceManager.GetString("LocalityCode", resourceCulture);
            }
        }
        
        public static string LocalityName {
            get {
                return ResourceManager.GetString("LocalityName", resourceCulture);
            }
        }
        
        public static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string LoginDirectlyWithNtUserName {
            get {
                return ResourceManager.GetString("LoginDirectlyWithNtUserName", resourceCulture);
            }
        }
        
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        public static string LongDescription {
            get {
                return ResourceManager.GetString("LongDescription", resourceCulture);
            }
        }
        
        public static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        public static string MailAccount {
            get {
                return ResourceManager.GetString("MailAccount", resourceCulture);
            }
        }
        
        public static string MailApplication {
            get {
                return ResourceManager.GetString("MailApplication", resourceCulture);
            }
        }
        
        public static string MailContent {
            get {
                return ResourceManager.GetString("MailContent", resourceCulture);
            }
        }
        
        public static string MailFrom {
            get {
                return ResourceManager.GetString("MailFrom", resourceCulture);
            }
        }
        
        public static string MailSubject {
            get {
                return ResourceManager.GetString("MailSubject", resourceCulture);
            }
        }
        
        public static string MailTemplateDesc {
            get {
                return ResourceManager.GetString("MailTemplateDesc", resourceCulture);
            }
        }
        
        public static string MailTemplateType {
            get {
                return ResourceManager.GetString("MailTemplateType", resourceCulture);
            }
        }
        
        public static string MailTo {
            get {
                return ResourceManager.GetString("MailTo", resourceCulture);
            }
        }
        
        public static string MailType {
            get {
                return ResourceManager.GetString("MailType", resourceCulture);
            }
        }
        
        public static string MainRegion {
            get {
                return ResourceManager.GetString("MainRegion", resourceCulture);
            }
        }
        
        public static string MainRegionCode {
            get {
                return ResourceManager.GetString("MainRegionCode", resourceCulture);
            }
        }
        
        public static string MainRegionName {
            get {
                return ResourceManager.GetString("MainRegionName", resourceCulture);
            }
        }
        
        public static string MainRegionSubRegion {
            get {
                return ResourceManager.GetString("MainRegionSubRegion", resourceCulture);
            }
        }
        
        public static string Male {
            get {
                return ResourceManager.GetString("Male", resourceCulture);
            }
        }
        
        public static string Man {
            get {
                return ResourceManager.GetString("Man", resourceCulture);
            }
        }
        
        public static string ManuallyClosedAbsentee {
            get {
                return ResourceManager.GetString("ManuallyClosedAbsentee", resourceCulture);
            }
        }
        
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        public static string Married {
            get {
                return ResourceManager.GetString("Married", resourceCulture);
            }
        }
        
        public static string Master {
            get {
                return ResourceManager.GetString("Master", resourceCulture);
            }
        }
        
        public static string MasterUniversityFaculty {
            get {
                return ResourceManager.GetString("MasterUniversityFaculty", resourceCulture);
            }
        }
        
        public static string MasterUniversityName {
            get {
                return ResourceManager.GetString("MasterUniversityName", resourceCulture);
            }
        }
        
        public static string MasterUniversitySection {
            get {
                return ResourceManager.GetString("MasterUniversitySection", resourceCulture);
            }
        }
        
        public static string MasterUniversityStudiedCity {
            get {
                return ResourceManager.GetString("MasterUniversityStudiedCity", resourceCulture);
            }
        }
        
        public static string MaterialCode {
            get {
                return ResourceManager.GetString("MaterialCode", resourceCulture);
            }
        }
        
        public static string MaterialMustHaveAtLeastOneFeature {
            get {
                return ResourceManager.GetString("MaterialMustHaveAtLeastOneFeature", resourceCulture);
            }
        }
        
        public static string MaterialName {
            get {
                return ResourceManager.GetString("MaterialName", resourceCulture);
            }
        }
        
        public static string MaterialRepository {
            get {
                return ResourceManager.GetString("MaterialRepository", resourceCulture);
            }
        }
        
        public static string MaterialTracking {
            get {
                return ResourceManager.GetString("MaterialTracking", resourceCulture);
            }
        }
        
        public static string MAVIBEYAZYAKA {
            get {
                return ResourceManager.GetString("MAVIBEYAZYAKA", resourceCulture);
            }
        }
        
        public static string MaxAdvanceCountInYear {
            get {
                return ResourceManager.GetString("MaxAdvanceCountInYear", resourceCulture);
            }
        }
        
        public static string MaxDuration {
            get {
                return ResourceManager.GetString("MaxDuration", resourceCulture);
            }
        }
        
        public static string MaxImageSizeToUploadExceeded {
            get {
                return ResourceManager.GetString("MaxImageSizeToUploadExceeded", resourceCulture);
            }
        }
        
        public static string MaxOrganizationNodeLevel {
            get {
                return ResourceManager.GetString("MaxOrganizationNodeLevel", resourceCulture);
            }
        }
        
        public static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        public static string MenuItems {
            get {
                return ResourceManager.GetString("MenuItems", resourceCulture);
            }
        }
        
        public static string MiddleSchool {
            get {
                return ResourceManager.GetString("MiddleSchool", resourceCulture);
            }
        }
        
        public static string Migrant {
            get {
                return ResourceManager.GetString("Migrant", resourceCulture);
            }
        }
        
        public static string Migrate {
            get {
                return ResourceManager.GetString("Migrate", resourceCulture);
            }
        }
        
        public static string MigrateAllNonMigratedRecords {
            get {
                return ResourceManager.GetString("MigrateAllNonMigratedRecords", resourceCulture);
            }
        }
        
        public static string MigrateAllNonMigratedRecordsDescription {
            get {
                return ResourceManager.GetString("MigrateAllNonMigratedRecordsDescription", resourceCulture);
            }
        }
        
        public static string MigrateAllRecordsBetweenDates {
            get {
                return ResourceManager.GetString("MigrateAllRecordsBetweenDates", resourceCulture);
            }
        }
        
        public static string MigrateAllRecordsBetweenDatesDescription {
            get {
                return ResourceManager.GetString("MigrateAllRecordsBetweenDatesDescription", resourceCulture);
            }
        }
        
        public static string Migration {
            get {
                return ResourceManager.GetString("Migration", resourceCulture);
            }
        }
        
        public static string MilitaryDischargeLocationDesc {
            get {
                return ResourceManager.GetString("MilitaryDischargeLocationDesc", resourceCulture);
            }
        }
        
        public static string MilitaryState {
            get {
                return ResourceManager.GetString("MilitaryState", resourceCulture);
            }
        }
        
        public static string MilitaryStateBeginDate {
            get {
                return ResourceManager.GetString("MilitaryStateBeginDate", resourceCulture);
            }
        }
        
        public static string MilitaryStateDate {
            get {
                return ResourceManager.GetString("MilitaryStateDate", resourceCulture);
            }
        }
        
        public static string MilitaryStateDesc {
            get {
                return ResourceManager.GetString("MilitaryStateDesc", resourceCulture);
            }
        }
        
        public static string MilitaryStateEndDate {
            get {
                return ResourceManager.GetString("MilitaryStateEndDate", resourceCulture);
            }
        }
        
        public static string MinDuration {
            get {
                return ResourceManager.GetString("MinDuration", resourceCulture);
            }
        }
        
        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        public static string MinimumNumberOfDaysToMigrateToPayload {
            get {
                return ResourceManager.GetString("MinimumNumberOfDaysToMigrateToPayload", resourceCulture);
            }
        }
        
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        public static string Minute0 {
            get {
                return ResourceManager.GetString("Minute0", resourceCulture);
            }
        }
        
        public static string Minutes10 {
            get {
                return ResourceManager.GetString("Minutes10", resourceCulture);
            }
        }
        
        public static string Minutes15 {
            get {
                return ResourceManager.GetString("Minutes15", resourceCulture);
            }
        }
        
        public static string Minutes30 {
            get {
                return ResourceManager.GetString("Minutes30", resourceCulture);
            }
        }
        
        public static string Minutes5 {
            get {
                return ResourceManager.GetString("Minutes5", resourceCulture);
            }
        }
        
        public static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        
        public static string MissingDays {
            get {
                return ResourceManager.GetString("MissingDays", resourceCulture);
            }
        }
        
        public static string ModuleType {
            get {
                return ResourceManager.GetString("ModuleType", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        public static string MonthlyHappyDays {
            get {
                return ResourceManager.GetString("MonthlyHappyDays", resourceCulture);
            }
        }
        
        public static string Mother {
            get {
                return ResourceManager.GetString("Mother", resourceCulture);
            }
        }
        
        public static string MothersName {
            get {
                return ResourceManager.GetString("MothersName", resourceCulture);
            }
        }
        
        public static string MoveAllSubNodes {
            get {
                return ResourceManager.GetString("MoveAllSubNodes", resourceCulture);
            }
        }
        
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        public static string MoveFromPlan {
            get {
                return ResourceManager.GetString("MoveFromPlan", resourceCulture);
            }
        }
        
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        public static string Muafiyet {
            get {
                return ResourceManager.GetString("Muafiyet", resourceCulture);
            }
        }
        
        public static string MultipleChoice {
            get {
                return ResourceManager.GetString("MultipleChoice", resourceCulture);
            }
        }
        
        public static string MyAbsenteeRequests {
            get {
                return ResourceManager.GetString("MyAbsenteeRequests", resourceCulture);
            }
        }
        
        public static string MyDebit {
            get {
                return ResourceManager.GetString("MyDebit", resourceCulture);
            }
        }
        
        public static string MyEducationPlans {
            get {
                return ResourceManager.GetString("MyEducationPlans", resourceCulture);
            }
        }
        
        public static string MyEducationRequests {
            get {
                return ResourceManager.GetString("MyEducationRequests", resourceCulture);
            }
        }
        
        public static string MyEducatorPlans {
            get {
                return ResourceManager.GetString("MyEducatorPlans", resourceCulture);
            }
        }
        
        public static string MyPage {
            get {
                return ResourceManager.GetString("MyPage", resourceCulture);
            }
        }
        
        public static string MyPageSettings {
            get {
                return ResourceManager.GetString("MyPageSettings", resourceCulture);
            }
        }
        
        public static string MyRealEducations {
            get {
                return ResourceManager.GetString("MyRealEducations", resourceCulture);
            }
        }
        
        public static string MyRequests {
            get {
                return ResourceManager.GetString("MyRequests", resourceCulture);
            }
        }
        
        public static string n2 {
            get {
                return ResourceManager.GetString("n2", resourceCulture);
            }
        }
        
        public static string n3 {
            get {
                return ResourceManager.GetString("n3", resourceCulture);
            }
        }
        
        public static string n4 {
            get {
                return ResourceManager.GetString("n4", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NameAndSurnameCantBeShorterThan4Characters {
            get {
                return ResourceManager.GetString("NameAndSurnameCantBeShorterThan4Characters", resourceCulture);
            }
        }
        
        public static string NameSurname {
            get {
                return ResourceManager.GetString("NameSurname", resourceCulture);
            }
        }
        
        public static string NameSurnameRequired {
            get {
                return ResourceManager.GetString("NameSurnameRequired", resourceCulture);
            }
        }
        
        public static string NameTemplate {
            get {
                return ResourceManager.GetString("NameTemplate", resourceCulture);
            }
        }
        
        public static string Nationality {
            get {
                return ResourceManager.GetString("Nationality", resourceCulture);
            }
        }
        
        public static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }
        
        public static string NET_ODENEN {
            get {
                return ResourceManager.GetString("NET_ODENEN", resourceCulture);
            }
        }
        
        public static string NETI {
            get {
                return ResourceManager.GetString("NETI", resourceCulture);
            }
        }
        
        public static string Netiks {
            get {
                return ResourceManager.GetString("Netiks", resourceCulture);
            }
        }
        
        public static string NewAdvanceRequest {
            get {
                return ResourceManager.GetString("NewAdvanceRequest", resourceCulture);
            }
        }
        
        public static string NewAnnouncement {
            get {
                return ResourceManager.GetString("NewAnnouncement", resourceCulture);
            }
        }
        
        public static string NewDocument {
            get {
                return ResourceManager.GetString("NewDocument", resourceCulture);
            }
        }
        
        public static string NewEducationRequest {
            get {
                return ResourceManager.GetString("NewEducationRequest", resourceCulture);
            }
        }
        
        public static string NewEducationRequests {
            get {
                return ResourceManager.GetString("NewEducationRequests", resourceCulture);
            }
        }
        
        public static string NewRecord {
            get {
                return ResourceManager.GetString("NewRecord", resourceCulture);
            }
        }
        
        public static string NewUser {
            get {
                return ResourceManager.GetString("NewUser", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string NextDateToEarnAbsenteeDays {
            get {
                return ResourceManager.GetString("NextDateToEarnAbsenteeDays", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAbsenteePlansFound {
            get {
                return ResourceManager.GetString("NoAbsenteePlansFound", resourceCulture);
            }
        }
        
        public static string NoAvailableOperation {
            get {
                return ResourceManager.GetString("NoAvailableOperation", resourceCulture);
            }
        }
        
        public static string NoDocumentGroupName {
            get {
                return ResourceManager.GetString("NoDocumentGroupName", resourceCulture);
            }
        }
        
        public static string NoEMailDefined {
            get {
                return ResourceManager.GetString("NoEMailDefined", resourceCulture);
            }
        }
        
        public static string NoEmployeesWithoutUserFound {
            get {
                return ResourceManager.GetString("NoEmployeesWithoutUserFound", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string NoRecordsAreSelected {
            get {
                return ResourceManager.GetString("NoRecordsAreSelected", resourceCulture);
            }
        }
        
        public static string NoRecordsFound {
            get {
                return ResourceManager.GetString("NoRecordsFound", resourceCulture);
            }
        }
        
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        public static string Normal_4A {
            get {
                return ResourceManager.GetString("Normal_4A", resourceCulture);
            }
        }
        
        public static string NORMAL_GUN {
            get {
                return ResourceManager.GetString("NORMAL_GUN", resourceCulture);
            }
        }
        
        public static string NORMAL_KAZANC {
            get {
                return ResourceManager.GetString("NORMAL_KAZANC", resourceCulture);
            }
        }
        
        public static string NoSmtpUserNameDefined {
            get {
                return ResourceManager.GetString("NoSmtpUserNameDefined", resourceCulture);
            }
        }
        
        public static string NoSupervisorDefinedToNotify {
            get {
                return ResourceManager.GetString("NoSupervisorDefinedToNotify", resourceCulture);
            }
        }
        
        public static string NotAssignedPersonnel {
            get {
                return ResourceManager.GetString("NotAssignedPersonnel", resourceCulture);
            }
        }
        
        public static string NotDone {
            get {
                return ResourceManager.GetString("NotDone", resourceCulture);
            }
        }
        
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        public static string NoteSystem {
            get {
                return ResourceManager.GetString("NoteSystem", resourceCulture);
            }
        }
        
        public static string NoteSystemFive {
            get {
                return ResourceManager.GetString("NoteSystemFive", resourceCulture);
            }
        }
        
        public static string NoteSystemFour {
            get {
                return ResourceManager.GetString("NoteSystemFour", resourceCulture);
            }
        }
        
        public static string NoteSystemHundered {
            get {
                return ResourceManager.GetString("NoteSystemHundered", resourceCulture);
            }
        }
        
        public static string NoteSystemTen {
            get {
                return ResourceManager.GetString("NoteSystemTen", resourceCulture);
            }
        }
        
        public static string NotEvaluated {
            get {
                return ResourceManager.GetString("NotEvaluated", resourceCulture);
            }
        }
        
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        public static string NotInUse {
            get {
                return ResourceManager.GetString("NotInUse", resourceCulture);
            }
        }
        
        public static string NotPaid {
            get {
                return ResourceManager.GetString("NotPaid", resourceCulture);
            }
        }
        
        public static string NotPayslipOwner {
            get {
                return ResourceManager.GetString("NotPayslipOwner", resourceCulture);
            }
        }
        
        public static string NotRequired {
            get {
                return ResourceManager.GetString("NotRequired", resourceCulture);
            }
        }
        
        public static string NotShow {
            get {
                return ResourceManager.GetString("NotShow", resourceCulture);
            }
        }
        
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        public static string Num1 {
            get {
                return ResourceManager.GetString("Num1", resourceCulture);
            }
        }
        
        public static string NumberOfChild {
            get {
                return ResourceManager.GetString("NumberOfChild", resourceCulture);
            }
        }
        
        public static string NumberOfChildren {
            get {
                return ResourceManager.GetString("NumberOfChildren", resourceCulture);
            }
        }
        
        public static string NumberOfEmployee {
            get {
                return ResourceManager.GetString("NumberOfEmployee", resourceCulture);
            }
        }
        
        public static string NumberOfPeopleToAdd {
            get {
                return ResourceManager.GetString("NumberOfPeopleToAdd", resourceCulture);
            }
        }
        
        public static string NumberOfPerson {
            get {
                return ResourceManager.GetString("NumberOfPerson", resourceCulture);
            }
        }
        
        public static string NumberOfWorker {
            get {
                return ResourceManager.GetString("NumberOfWorker", resourceCulture);
            }
        }
        
        public static string NumberValue {
            get {
                return ResourceManager.GetString("NumberValue", resourceCulture);
            }
        }
        
        public static string NumUserOptional1 {
            get {
                return ResourceManager.GetString("NumUserOptional1", resourceCulture);
            }
        }
        
        public static string NumUserOptional2 {
            get {
                return ResourceManager.GetString("NumUserOptional2", resourceCulture);
            }
        }
        
        public static string NumUserOptional3 {
            get {
                return ResourceManager.GetString("NumUserOptional3", resourceCulture);
            }
        }
        
        public static string NumUserOptional4 {
            get {
                return ResourceManager.GetString("NumUserOptional4", resourceCulture);
            }
        }
        
        public static string Objective {
            get {
                return ResourceManager.GetString("Objective", resourceCulture);
            }
        }
        
        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        public static string ODEMELER_TOPLAMI {
            get {
                return ResourceManager.GetString("ODEMELER_TOPLAMI", resourceCulture);
            }
        }
        
        public static string OldActive {
            get {
                return ResourceManager.GetString("OldActive", resourceCulture);
            }
        }
        
        public static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        public static string OldReportedReports {
            get {
                return ResourceManager.GetString("OldReportedReports", resourceCulture);
            }
        }
        
        public static string ONegative {
            get {
                return ResourceManager.GetString("ONegative", resourceCulture);
            }
        }
        
        public static string OneMonth {
            get {
                return ResourceManager.GetString("OneMonth", resourceCulture);
            }
        }
        
        public static string OneYear {
            get {
                return ResourceManager.GetString("OneYear", resourceCulture);
            }
        }
        
        public static string OnlyInOnePosition {
            get {
                return ResourceManager.GetString("OnlyInOnePosition", resourceCulture);
            }
        }
        
        public static string OnlyLastPositionIsEditable {
            get {
                return ResourceManager.GetString("OnlyLastPositionIsEditable", resourceCulture);
            }
        }
        
        public static string OpenAdvanceUsing {
            get {
                return ResourceManager.GetString("OpenAdvanceUsing", resourceCulture);
            }
        }
        
        public static string OpenDebtUsing {
            get {
                return ResourceManager.GetString("OpenDebtUsing", resourceCulture);
            }
        }
        
        public static string OperationalArea {
            get {
                return ResourceManager.GetString("OperationalArea", resourceCulture);
            }
        }
        
        public static string OperationalAreaId {
            get {
                return ResourceManager.GetString("OperationalAreaId", resourceCulture);
            }
        }
        
        public static string OperationalAreaName {
            get {
                return ResourceManager.GetString("OperationalAreaName", resourceCulture);
            }
        }
        
        public static string OperationCannotBeUndoDataConvertion {
            get {
                return ResourceManager.GetString("OperationCannotBeUndoDataConvertion", resourceCulture);
            }
        }
        
        public static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }
        
        public static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        public static string OperationSuccessfull {
            get {
                return ResourceManager.GetString("OperationSuccessfull", resourceCulture);
            }
        }
        
        public static string OPositive {
            get {
                return ResourceManager.GetString("OPositive", resourceCulture);
            }
        }
        
        public static string OptionText {
            get {
                return ResourceManager.GetString("OptionText", resourceCulture);
            }
        }
        
        public static string OptionValue {
            get {
                return ResourceManager.GetString("OptionValue", resourceCulture);
            }
        }
        
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        public static string OrderAndGroup {
            get {
                return ResourceManager.GetString("OrderAndGroup", resourceCulture);
            }
        }
        
        public static string OrderFields {
            get {
                return ResourceManager.GetString("OrderFields", resourceCulture);
            }
        }
        
        public static string OrderValuesAscending {
            get {
                return ResourceManager.GetString("OrderValuesAscending", resourceCulture);
            }
        }
        
        public static string OrderValuesDescending {
            get {
                return ResourceManager.GetString("OrderValuesDescending", resourceCulture);
            }
        }
        
        public static string Organisation {
            get {
                return ResourceManager.GetString("Organisation", resourceCulture);
            }
        }
        
        public static string OrganisationalDefinitions {
            get {
                return ResourceManager.GetString("OrganisationalDefinitions", resourceCulture);
            }
        }
        
        public static string OrganisationalInfos {
            get {
                return ResourceManager.GetString("OrganisationalInfos", resourceCulture);
            }
        }
        
        public static string OrganisationalSection {
            get {
                return ResourceManager.GetString("OrganisationalSection", resourceCulture);
            }
        }
        
        public static string OrganisationalUnit {
            get {
                return ResourceManager.GetString("OrganisationalUnit", resourceCulture);
            }
        }
        
        public static string OrganisationChart {
            get {
                return ResourceManager.GetString("OrganisationChart", resourceCulture);
            }
        }
        
        public static string OrganisationChartActivationReason {
            get {
                return ResourceManager.GetString("OrganisationChartActivationReason", resourceCulture);
            }
        }
        
        public static string OrganisationCityCode {
            get {
                return ResourceManager.GetString("OrganisationCityCode", resourceCulture);
            }
        }
        
        public static string OrganisationCountryId {
            get {
                return ResourceManager.GetString("OrganisationCountryId", resourceCulture);
            }
        }
        
        public static string OrganisationLocalityId {
            get {
                return ResourceManager.GetString("OrganisationLocalityId", resourceCulture);
            }
        }
        
        public static string OrganisationManagement {
            get {
                return ResourceManager.GetString("OrganisationManagement", resourceCulture);
            }
        }
        
        public static string OrganisationStartDate {
            get {
                return ResourceManager.GetString("OrganisationStartDate", resourceCulture);
            }
        }
        
        public static string OrganisationTownId {
            get {
                return ResourceManager.GetString("OrganisationTownId", resourceCulture);
            }
        }
        
        public static string OrganizationChartBeforeDataConvertion {
            get {
                return ResourceManager.GetString("OrganizationChartBeforeDataConvertion", resourceCulture);
            }
        }
        
        public static string OrganizationDepartmentsDistribution {
            get {
                return ResourceManager.GetString("OrganizationDepartmentsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationDistributions {
            get {
                return ResourceManager.GetString("OrganizationDistributions", resourceCulture);
            }
        }
        
        public static string OrganizationGradesDistribution {
            get {
                return ResourceManager.GetString("OrganizationGradesDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationMainRegionsDistribution {
            get {
                return ResourceManager.GetString("OrganizationMainRegionsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationPositionsDistribution {
            get {
                return ResourceManager.GetString("OrganizationPositionsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationScenarioAnalyze {
            get {
                return ResourceManager.GetString("OrganizationScenarioAnalyze", resourceCulture);
            }
        }
        
        public static string OrganizationScenarios {
            get {
                return ResourceManager.GetString("OrganizationScenarios", resourceCulture);
            }
        }
        
        public static string OrganizationSectionsDistribution {
            get {
                return ResourceManager.GetString("OrganizationSectionsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationSubRegionsDistribution {
            get {
                return ResourceManager.GetString("OrganizationSubRegionsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizationSummary {
            get {
                return ResourceManager.GetString("OrganizationSummary", resourceCulture);
            }
        }
        
        public static string OrganizationUnitsDistribution {
            get {
                return ResourceManager.GetString("OrganizationUnitsDistribution", resourceCulture);
            }
        }
        
        public static string OrganizeChart {
            get {
                return ResourceManager.GetString("OrganizeChart", resourceCulture);
            }
        }
        
        public static string OrgItemHasBeenAssignedFromDifferentCompany {
            get {
                return ResourceManager.GetString("OrgItemHasBeenAssignedFromDifferentCompany", resourceCulture);
            }
        }
        
        public static string OrphanGrandChild {
            get {
                return ResourceManager.GetString("OrphanGrandChild", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string OtherAbsenceUsage {
            get {
                return ResourceManager.GetString("OtherAbsenceUsage", resourceCulture);
            }
        }
        
        public static string OtherAddress {
            get {
                return ResourceManager.GetString("OtherAddress", resourceCulture);
            }
        }
        
        public static string OtherCertificate {
            get {
                return ResourceManager.GetString("OtherCertificate", resourceCulture);
            }
        }
        
        public static string OtherCity {
            get {
                return ResourceManager.GetString("OtherCity", resourceCulture);
            }
        }
        
        public static string OtherCityCode {
            get {
                return ResourceManager.GetString("OtherCityCode", resourceCulture);
            }
        }
        
        public static string OtherCityLabel {
            get {
                return ResourceManager.GetString("OtherCityLabel", resourceCulture);
            }
        }
    }
}
