namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    public partial class EmployeeResx {
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string ItemDescription {
            get {
                return ResourceManager.GetString("ItemDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rd..
        /// </summary>
        public static string ItemSituation {
            get {
                return ResourceManager.GetString("ItemSituation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to İZİN GÜN.
        /// </summary>
        public static string IZIN_GUN {
            get {
                return ResourceManager.GetString("IZIN_GUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job.
        /// </summary>
        public static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Description.
        /// </summary>
        public static string JobDescription {
            get {
                return ResourceManager.GetString("JobDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Just Dep. and Unit. changes will be transferred to BudgetPlus Mİ?.
        /// </summary>
        public static string JustDepAndUnitChangesWillBeTransferredToBP {
            get {
                return ResourceManager.GetString("JustDepAndUnitChangesWillBeTransferredToBP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep employee history.
        /// </summary>
        public static string KeepEmployeeHistory {
            get {
                return ResourceManager.GetString("KeepEmployeeHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alınan Kümulatif Net.
        /// </summary>
        public static string KUMBRUT {
            get {
                return ResourceManager.GetString("KUMBRUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GV Matrah.
        /// </summary>
        public static string KUMGVMAT {
            get {
                return ResourceManager.GetString("KUMGVMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kümülatif.
        /// </summary>
        public static string Kumule {
            get {
                return ResourceManager.GetString("Kumule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beslenme Muaf.
        /// </summary>
        public static string Lactation {
            get {
                return ResourceManager.GetString("Lactation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to native.
        /// </summary>
        public static string LanguageAbilityEnumEight {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumEight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poorly.
        /// </summary>
        public static string LanguageAbilityEnumFive {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumFive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acceptable.
        /// </summary>
        public static string LanguageAbilityEnumFour {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumFour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expert.
        /// </summary>
        public static string LanguageAbilityEnumNine {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumNine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excellent.
        /// </summary>
        public static string LanguageAbilityEnumOne {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string LanguageAbilityEnumSeven {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumSeven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Very good.
        /// </summary>
        public static string LanguageAbilityEnumSix {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumSix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beginner.
        /// </summary>
        public static string LanguageAbilityEnumTen {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumTen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Good.
        /// </summary>
        public static string LanguageAbilityEnumThree {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumThree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Very very good.
        /// </summary>
        public static string LanguageAbilityEnumTwo {
            get {
                return ResourceManager.GetString("LanguageAbilityEnumTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identity.
        /// </summary>
        public static string LanguageId {
            get {
                return ResourceManager.GetString("LanguageId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string LanguageName {
            get {
                return ResourceManager.GetString("LanguageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Languages.
        /// </summary>
        public static string Languages {
            get {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last hesaplamaBordro Date.
        /// </summary>
        public static string LastCalculationDate {
            get {
                return ResourceManager.GetString("LastCalculationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Son Position Date.
        /// </summary>
        public static string LastPositionDate {
            get {
                return ResourceManager.GetString("LastPositionDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Law No.
        /// </summary>
        public static string LawNo {
            get {
                return ResourceManager.GetString("LawNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leader.
        /// </summary>
        public static string Leader {
            get {
                return ResourceManager.GetString("Leader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legal Information.
        /// </summary>
        public static string LegalInformation {
            get {
                return ResourceManager.GetString("LegalInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less Than.
        /// </summary>
        public static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less Than Or Equal.
        /// </summary>
        public static string LessThanOrEqual {
            get {
                return ResourceManager.GetString("LessThanOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string level {
            get {
                return ResourceManager.GetString("level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hepsi.
        /// </summary>
        public static string LevelAll {
            get {
                return ResourceManager.GetString("LevelAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Five.
        /// </summary>
        public static string LevelFive {
            get {
                return ResourceManager.GetString("LevelFive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four.
        /// </summary>
        public static string LevelFour {
            get {
                return ResourceManager.GetString("LevelFour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to one.
        /// </summary>
        public static string LevelOne {
            get {
                return ResourceManager.GetString("LevelOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three.
        /// </summary>
        public static string LevelThree {
            get {
                return ResourceManager.GetString("LevelThree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two.
        /// </summary>
        public static string LevelTwo {
            get {
                return ResourceManager.GetString("LevelTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to reactivate this license.
        /// </summary>
        public static string LicenseReactivate {
            get {
                return ResourceManager.GetString("LicenseReactivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Such a license has already added.
        /// </summary>
        public static string LicenseTypeAlreadyExists {
            get {
                return ResourceManager.GetString("LicenseTypeAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Likeness degree.
        /// </summary>
        public static string LikenessDegree {
            get {
                return ResourceManager.GetString("LikenessDegree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Links.
        /// </summary>
        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok..
        /// </summary>
        public static string Literate {
            get {
                return ResourceManager.GetString("Literate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residence City.
        /// </summary>
        public static string LiveCity {
            get {
                return ResourceManager.GetString("LiveCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residence Country.
        /// </summary>
        public static string LiveCountry {
            get {
                return ResourceManager.GetString("LiveCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residence Town.
        /// </summary>
        public static string LiveTown {
            get {
                return ResourceManager.GetString("LiveTown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Localization.
        /// </summary>
        public static string Localisation {
            get {
                return ResourceManager.GetString("Localisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locality.
        /// </summary>
        public static string Locality {
            get {
                return ResourceManager.GetString("Locality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locality Code.
        /// </summary>
        public static string LocalityCode {
            get {
                return ResourceManager.GetString("LocalityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locality Name.
        /// </summary>
        public static string LocalityName {
            get {
                return ResourceManager.GetString("LocalityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Directly With NT_UserName.
        /// </summary>
        public static string LoginDirectlyWithNtUserName {
            get {
                return ResourceManager.GetString("LoginDirectlyWithNtUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Description.
        /// </summary>
        public static string LongDescription {
            get {
                return ResourceManager.GetString("LongDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail.
        /// </summary>
        public static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Account.
        /// </summary>
        public static string MailAccount {
            get {
                return ResourceManager.GetString("MailAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Program.
        /// </summary>
        public static string MailApplication {
            get {
                return ResourceManager.GetString("MailApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail can not be empty.
        /// </summary>
        public static string MailCantbeNull {
            get {
                return ResourceManager.GetString("MailCantbeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Content.
        /// </summary>
        public static string MailContent {
            get {
                return ResourceManager.GetString("MailContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail From.
        /// </summary>
        public static string MailFrom {
            get {
                return ResourceManager.GetString("MailFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Subject.
        /// </summary>
        public static string MailSubject {
            get {
                return ResourceManager.GetString("MailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Template Specification.
        /// </summary>
        public static string MailTemplateDesc {
            get {
                return ResourceManager.GetString("MailTemplateDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Template Type.
        /// </summary>
        public static string MailTemplateType {
            get {
                return ResourceManager.GetString("MailTemplateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail To.
        /// </summary>
        public static string MailTo {
            get {
                return ResourceManager.GetString("MailTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Type.
        /// </summary>
        public static string MailType {
            get {
                return ResourceManager.GetString("MailType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        public static string MainRegion {
            get {
                return ResourceManager.GetString("MainRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region Code.
        /// </summary>
        public static string MainRegionCode {
            get {
                return ResourceManager.GetString("MainRegionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region Name.
        /// </summary>
        public static string MainRegionName {
            get {
                return ResourceManager.GetString("MainRegionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubRegion.
        /// </summary>
        public static string MainRegionSubRegion {
            get {
                return ResourceManager.GetString("MainRegionSubRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Male.
        /// </summary>
        public static string Male {
            get {
                return ResourceManager.GetString("Male", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Man.
        /// </summary>
        public static string Man {
            get {
                return ResourceManager.GetString("Man", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manually Closed Absentee.
        /// </summary>
        public static string ManuallyClosedAbsentee {
            get {
                return ResourceManager.GetString("ManuallyClosedAbsentee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are Married.
        /// </summary>
        public static string Married {
            get {
                return ResourceManager.GetString("Married", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master.
        /// </summary>
        public static string Master {
            get {
                return ResourceManager.GetString("Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to University MasterFaculty.
        /// </summary>
        public static string MasterUniversityFaculty {
            get {
                return ResourceManager.GetString("MasterUniversityFaculty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master University Name.
        /// </summary>
        public static string MasterUniversityName {
            get {
                return ResourceManager.GetString("MasterUniversityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MasterUniversitySection {
            get {
                return ResourceManager.GetString("MasterUniversitySection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master University Studying City.
        /// </summary>
        public static string MasterUniversityStudiedCity {
            get {
                return ResourceManager.GetString("MasterUniversityStudiedCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Malzeme Code.
        /// </summary>
        public static string MaterialCode {
            get {
                return ResourceManager.GetString("MaterialCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Malzeme must haveem az bir tane özellik.
        /// </summary>
        public static string MaterialMustHaveAtLeastOneFeature {
            get {
                return ResourceManager.GetString("MaterialMustHaveAtLeastOneFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Malzeme Name.
        /// </summary>
        public static string MaterialName {
            get {
                return ResourceManager.GetString("MaterialName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock Card.
        /// </summary>
        public static string MaterialRepository {
            get {
                return ResourceManager.GetString("MaterialRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Malzeme Tracking.
        /// </summary>
        public static string MaterialTracking {
            get {
                return ResourceManager.GetString("MaterialTracking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mavi Beyaz Yaka.
        /// </summary>
        public static string MAVIBEYAZYAKA {
            get {
                return ResourceManager.GetString("MAVIBEYAZYAKA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Count For Advance in a year.
        /// </summary>
        public static string MaxAdvanceCountInYear {
            get {
                return ResourceManager.GetString("MaxAdvanceCountInYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Duration.
        /// </summary>
        public static string MaxDuration {
            get {
                return ResourceManager.GetString("MaxDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum allowable image size exceeds.. Please increase maximum file size to upload image..
        /// </summary>
        public static string MaxImageSizeToUploadExceeded {
            get {
                return ResourceManager.GetString("MaxImageSizeToUploadExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum OrganizationNode Level.
        /// </summary>
        public static string MaxOrganizationNodeLevel {
            get {
                return ResourceManager.GetString("MaxOrganizationNodeLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Value.
        /// </summary>
        public static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menü Items.
        /// </summary>
        public static string MenuItems {
            get {
                return ResourceManager.GetString("MenuItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle Of School.
        /// </summary>
        public static string MiddleSchool {
            get {
                return ResourceManager.GetString("MiddleSchool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muhacir ?.
        /// </summary>
        public static string Migrant {
            get {
                return ResourceManager.GetString("Migrant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migrate.
        /// </summary>
        public static string Migrate {
            get {
                return ResourceManager.GetString("Migrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migrate All Between Dates.
        /// </summary>
        public static string MigrateAllNonMigratedRecords {
            get {
                return ResourceManager.GetString("MigrateAllNonMigratedRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Non-Migrated Records Will be Migrated to the Payroll Module.
        /// </summary>
        public static string MigrateAllNonMigratedRecordsDescription {
            get {
                return ResourceManager.GetString("MigrateAllNonMigratedRecordsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migrate All Records Between Dates.
        /// </summary>
        public static string MigrateAllRecordsBetweenDates {
            get {
                return ResourceManager.GetString("MigrateAllRecordsBetweenDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Records Will be Migrated According to the Following Constraints..
        /// </summary>
        public static string MigrateAllRecordsBetweenDatesDescription {
            get {
                return ResourceManager.GetString("MigrateAllRecordsBetweenDatesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migration.
        /// </summary>
        public static string Migration {
            get {
                return ResourceManager.GetString("Migration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catholic License Place Specification.
        /// </summary>
        public static string MilitaryDischargeLocationDesc {
            get {
                return ResourceManager.GetString("MilitaryDischargeLocationDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Of Roman Catholic.
        /// </summary>
        public static string MilitaryState {
            get {
                return ResourceManager.GetString("MilitaryState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Military Service Starting Date.
        /// </summary>
        public static string MilitaryStateBeginDate {
            get {
                return ResourceManager.GetString("MilitaryStateBeginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Date of Catholic.
        /// </summary>
        public static string MilitaryStateDate {
            get {
                return ResourceManager.GetString("MilitaryStateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colic.
        /// </summary>
        public static string MilitaryStateDesc {
            get {
                return ResourceManager.GetString("MilitaryStateDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finish Condition Of Military Service.
        /// </summary>
        public static string MilitaryStateEndDate {
            get {
                return ResourceManager.GetString("MilitaryStateEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum thr Duration.
        /// </summary>
        public static string MinDuration {
            get {
                return ResourceManager.GetString("MinDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize.
        /// </summary>
        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Number of Days to Migrate Payroll Module.
        /// </summary>
        public static string MinimumNumberOfDaysToMigrateToPayload {
            get {
                return ResourceManager.GetString("MinimumNumberOfDaysToMigrateToPayload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minute.
        /// </summary>
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 Minutes.
        /// </summary>
        public static string Minute0 {
            get {
                return ResourceManager.GetString("Minute0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 minutes.
        /// </summary>
        public static string Minutes10 {
            get {
                return ResourceManager.GetString("Minutes10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15 minutes.
        /// </summary>
        public static string Minutes15 {
            get {
                return ResourceManager.GetString("Minutes15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 minutes.
        /// </summary>
        public static string Minutes30 {
            get {
                return ResourceManager.GetString("Minutes30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 Minutes.
        /// </summary>
        public static string Minutes5 {
            get {
                return ResourceManager.GetString("Minutes5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Value.
        /// </summary>
        public static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Days.
        /// </summary>
        public static string MissingDays {
            get {
                return ResourceManager.GetString("MissingDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module Type.
        /// </summary>
        public static string ModuleType {
            get {
                return ResourceManager.GetString("ModuleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ay.
        /// </summary>
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly Happy Dates.
        /// </summary>
        public static string MonthlyHappyDays {
            get {
                return ResourceManager.GetString("MonthlyHappyDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mother.
        /// </summary>
        public static string Mother {
            get {
                return ResourceManager.GetString("Mother", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mother&apos;s Name.
        /// </summary>
        public static string MothersName {
            get {
                return ResourceManager.GetString("MothersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move All Sub Nodes to Subject Record.
        /// </summary>
        public static string MoveAllSubNodes {
            get {
                return ResourceManager.GetString("MoveAllSubNodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Down.
        /// </summary>
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Personnel From The One Who Got The Shortest Path.
        /// </summary>
        public static string MoveFromPlan {
            get {
                return ResourceManager.GetString("MoveFromPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Up.
        /// </summary>
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exemption.
        /// </summary>
        public static string Muafiyet {
            get {
                return ResourceManager.GetString("Muafiyet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to multiple Election.
        /// </summary>
        public static string MultipleChoice {
            get {
                return ResourceManager.GetString("MultipleChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Absentee Requests.
        /// </summary>
        public static string MyAbsenteeRequests {
            get {
                return ResourceManager.GetString("MyAbsenteeRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Borçlar.
        /// </summary>
        public static string MyDebit {
            get {
                return ResourceManager.GetString("MyDebit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Education Plans.
        /// </summary>
        public static string MyEducationPlans {
            get {
                return ResourceManager.GetString("MyEducationPlans", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Education Talepleri.
        /// </summary>
        public static string MyEducationRequests {
            get {
                return ResourceManager.GetString("MyEducationRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Training Planları.
        /// </summary>
        public static string MyEducatorPlans {
            get {
                return ResourceManager.GetString("MyEducatorPlans", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Page.
        /// </summary>
        public static string MyPage {
            get {
                return ResourceManager.GetString("MyPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Page Settings.
        /// </summary>
        public static string MyPageSettings {
            get {
                return ResourceManager.GetString("MyPageSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Trainings.
        /// </summary>
        public static string MyRealEducations {
            get {
                return ResourceManager.GetString("MyRealEducations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Requests.
        /// </summary>
        public static string MyRequests {
            get {
                return ResourceManager.GetString("MyRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n2.
        /// </summary>
        public static string n2 {
            get {
                return ResourceManager.GetString("n2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n3.
        /// </summary>
        public static string n3 {
            get {
                return ResourceManager.GetString("n3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n4.
        /// </summary>
        public static string n4 {
            get {
                return ResourceManager.GetString("n4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name and surname or company should consist of at least 4 characters.Lütfen search during listing at least 4 characters.Please consist of at least 4 characters name and surname, or company.y.
        /// </summary>
        public static string NameAndSurnameCantBeShorterThan4Characters {
            get {
                return ResourceManager.GetString("NameAndSurnameCantBeShorterThan4Characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name - SURNAME.
        /// </summary>
        public static string NameSurname {
            get {
                return ResourceManager.GetString("NameSurname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name and surname or company can not be empty.Please name, surname, or company specify.
        /// </summary>
        public static string NameSurnameRequired {
            get {
                return ResourceManager.GetString("NameSurnameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Template.
        /// </summary>
        public static string NameTemplate {
            get {
                return ResourceManager.GetString("NameTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string Nationality {
            get {
                return ResourceManager.GetString("Nationality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net.
        /// </summary>
        public static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NET_ODENEN.
        /// </summary>
        public static string NET_ODENEN {
            get {
                return ResourceManager.GetString("NET_ODENEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NETI.
        /// </summary>
        public static string NETI {
            get {
                return ResourceManager.GetString("NETI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netiks.
        /// </summary>
        public static string Netiks {
            get {
                return ResourceManager.GetString("Netiks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Advance Request.
        /// </summary>
        public static string NewAdvanceRequest {
            get {
                return ResourceManager.GetString("NewAdvanceRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Duyuru.
        /// </summary>
        public static string NewAnnouncement {
            get {
                return ResourceManager.GetString("NewAnnouncement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Document.
        /// </summary>
        public static string NewDocument {
            get {
                return ResourceManager.GetString("NewDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Egitim Request.
        /// </summary>
        public static string NewEducationRequest {
            get {
                return ResourceManager.GetString("NewEducationRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Egitim Talebi.
        /// </summary>
        public static string NewEducationRequests {
            get {
                return ResourceManager.GetString("NewEducationRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Payroll Description.
        /// </summary>
        public static string NewPayrollDesignCode {
            get {
                return ResourceManager.GetString("NewPayrollDesignCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Record.
        /// </summary>
        public static string NewRecord {
            get {
                return ResourceManager.GetString("NewRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New User.
        /// </summary>
        public static string NewUser {
            get {
                return ResourceManager.GetString("NewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Date Absence Days To Earn.
        /// </summary>
        public static string NextDateToEarnAbsenteeDays {
            get {
                return ResourceManager.GetString("NextDateToEarnAbsenteeDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent planı bulunamadı.
        /// </summary>
        public static string NoAbsenteePlansFound {
            get {
                return ResourceManager.GetString("NoAbsenteePlansFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no available işlem.
        /// </summary>
        public static string NoAvailableOperation {
            get {
                return ResourceManager.GetString("NoAvailableOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred during the document group name occurred. Please, load the folder list again.
        /// </summary>
        public static string NoDocumentGroupName {
            get {
                return ResourceManager.GetString("NoDocumentGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It indicated the individual e-mail address.
        /// </summary>
        public static string NoEMailDefined {
            get {
                return ResourceManager.GetString("NoEMailDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No personnel who were not dated.
        /// </summary>
        public static string NoEmployeesWithoutUserFound {
            get {
                return ResourceManager.GetString("NoEmployeesWithoutUserFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No records selected.
        /// </summary>
        public static string NoRecordsAreSelected {
            get {
                return ResourceManager.GetString("NoRecordsAreSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No records found.
        /// </summary>
        public static string NoRecordsFound {
            get {
                return ResourceManager.GetString("NoRecordsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal_4A.
        /// </summary>
        public static string Normal_4A {
            get {
                return ResourceManager.GetString("Normal_4A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NORMAL_GUN.
        /// </summary>
        public static string NORMAL_GUN {
            get {
                return ResourceManager.GetString("NORMAL_GUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NORMAL_KAZANC.
        /// </summary>
        public static string NORMAL_KAZANC {
            get {
                return ResourceManager.GetString("NORMAL_KAZANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smtp User Name.
        /// </summary>
        public static string NoSmtpUserNameDefined {
            get {
                return ResourceManager.GetString("NoSmtpUserNameDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no supervisors.
        /// </summary>
        public static string NoSupervisorDefinedToNotify {
            get {
                return ResourceManager.GetString("NoSupervisorDefinedToNotify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Active.
        /// </summary>
        public static string NotActive {
            get {
                return ResourceManager.GetString("NotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Allocated Personnel.
        /// </summary>
        public static string NotAssignedPersonnel {
            get {
                return ResourceManager.GetString("NotAssignedPersonnel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not skew.
        /// </summary>
        public static string NotDefined {
            get {
                return ResourceManager.GetString("NotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Done.
        /// </summary>
        public static string NotDone {
            get {
                return ResourceManager.GetString("NotDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FOLLOW.
        /// </summary>
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Point System.
        /// </summary>
        public static string NoteSystem {
            get {
                return ResourceManager.GetString("NoteSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Point System 5.
        /// </summary>
        public static string NoteSystemFive {
            get {
                return ResourceManager.GetString("NoteSystemFive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Point System 4.
        /// </summary>
        public static string NoteSystemFour {
            get {
                return ResourceManager.GetString("NoteSystemFour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note hundred.
        /// </summary>
        public static string NoteSystemHundered {
            get {
                return ResourceManager.GetString("NoteSystemHundered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note Ten.
        /// </summary>
        public static string NoteSystemTen {
            get {
                return ResourceManager.GetString("NoteSystemTen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Evaluated.
        /// </summary>
        public static string NotEvaluated {
            get {
                return ResourceManager.GetString("NotEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlisted Total.
        /// </summary>
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string NotInUse {
            get {
                return ResourceManager.GetString("NotInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ödenmedi.
        /// </summary>
        public static string NotPaid {
            get {
                return ResourceManager.GetString("NotPaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is not the owner of this personnel.
        /// </summary>
        public static string NotPayslipOwner {
            get {
                return ResourceManager.GetString("NotPayslipOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Performed.
        /// </summary>
        public static string NotPerformed {
            get {
                return ResourceManager.GetString("NotPerformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to it is unnecessary.
        /// </summary>
        public static string NotRequired {
            get {
                return ResourceManager.GetString("NotRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It does not appear.
        /// </summary>
        public static string NotShow {
            get {
                return ResourceManager.GetString("NotShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num1.
        /// </summary>
        public static string Num1 {
            get {
                return ResourceManager.GetString("Num1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Child Count.
        /// </summary>
        public static string NumberOfChild {
            get {
                return ResourceManager.GetString("NumberOfChild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Child Count.
        /// </summary>
        public static string NumberOfChildren {
            get {
                return ResourceManager.GetString("NumberOfChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of personnel in the chart.
        /// </summary>
        public static string NumberOfEmployee {
            get {
                return ResourceManager.GetString("NumberOfEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number Of People to Add.
        /// </summary>
        public static string NumberOfPeopleToAdd {
            get {
                return ResourceManager.GetString("NumberOfPeopleToAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person Sayı.
        /// </summary>
        public static string NumberOfPerson {
            get {
                return ResourceManager.GetString("NumberOfPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ýşçi Sayı.
        /// </summary>
        public static string NumberOfWorker {
            get {
                return ResourceManager.GetString("NumberOfWorker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric Value.
        /// </summary>
        public static string NumberValue {
            get {
                return ResourceManager.GetString("NumberValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num Optional User 1.
        /// </summary>
        public static string NumUserOptional1 {
            get {
                return ResourceManager.GetString("NumUserOptional1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num Optional User 2.
        /// </summary>
        public static string NumUserOptional2 {
            get {
                return ResourceManager.GetString("NumUserOptional2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num Optional User 3.
        /// </summary>
        public static string NumUserOptional3 {
            get {
                return ResourceManager.GetString("NumUserOptional3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num Optional User 4.
        /// </summary>
        public static string NumUserOptional4 {
            get {
                return ResourceManager.GetString("NumUserOptional4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective.
        /// </summary>
        public static string Objective {
            get {
                return ResourceManager.GetString("Objective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ODEMELER_TOPLAMI.
        /// </summary>
        public static string ODEMELER_TOPLAMI {
            get {
                return ResourceManager.GetString("ODEMELER_TOPLAMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old (Current) Status.
        /// </summary>
        public static string OldActive {
            get {
                return ResourceManager.GetString("OldActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old Password.
        /// </summary>
        public static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eski Bildirilmiş Raporlar.
        /// </summary>
        public static string OldReportedReports {
            get {
                return ResourceManager.GetString("OldReportedReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Negative.
        /// </summary>
        public static string ONegative {
            get {
                return ResourceManager.GetString("ONegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One month.
        /// </summary>
        public static string OneMonth {
            get {
                return ResourceManager.GetString("OneMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Year.
        /// </summary>
        public static string OneYear {
            get {
                return ResourceManager.GetString("OneYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It must be placed only one position.
        /// </summary>
        public static string OnlyInOnePosition {
            get {
                return ResourceManager.GetString("OnlyInOnePosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only Last Position can Editable.
        /// </summary>
        public static string OnlyLastPositionIsEditable {
            get {
                return ResourceManager.GetString("OnlyLastPositionIsEditable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Advance Using.
        /// </summary>
        public static string OpenAdvanceUsing {
            get {
                return ResourceManager.GetString("OpenAdvanceUsing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Debt Using.
        /// </summary>
        public static string OpenDebtUsing {
            get {
                return ResourceManager.GetString("OpenDebtUsing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational Area.
        /// </summary>
        public static string OperationalArea {
            get {
                return ResourceManager.GetString("OperationalArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational Area Id.
        /// </summary>
        public static string OperationalAreaId {
            get {
                return ResourceManager.GetString("OperationalAreaId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational Area Name.
        /// </summary>
        public static string OperationalAreaName {
            get {
                return ResourceManager.GetString("OperationalAreaName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation can not be undone data conversions.
        /// </summary>
        public static string OperationCannotBeUndoDataConvertion {
            get {
                return ResourceManager.GetString("OperationCannotBeUndoDataConvertion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Işlem failed.
        /// </summary>
        public static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation.
        /// </summary>
        public static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to İşlem was successful.
        /// </summary>
        public static string OperationSuccessfull {
            get {
                return ResourceManager.GetString("OperationSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Olumlu.
        /// </summary>
        public static string OPositive {
            get {
                return ResourceManager.GetString("OPositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option Text.
        /// </summary>
        public static string OptionText {
            get {
                return ResourceManager.GetString("OptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option Value.
        /// </summary>
        public static string OptionValue {
            get {
                return ResourceManager.GetString("OptionValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order and Group.
        /// </summary>
        public static string OrderAndGroup {
            get {
                return ResourceManager.GetString("OrderAndGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Fields.
        /// </summary>
        public static string OrderFields {
            get {
                return ResourceManager.GetString("OrderFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Values Ascending.
        /// </summary>
        public static string OrderValuesAscending {
            get {
                return ResourceManager.GetString("OrderValuesAscending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order Values Descending.
        /// </summary>
        public static string OrderValuesDescending {
            get {
                return ResourceManager.GetString("OrderValuesDescending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organization.
        /// </summary>
        public static string Organisation {
            get {
                return ResourceManager.GetString("Organisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisational Definitions.
        /// </summary>
        public static string OrganisationalDefinitions {
            get {
                return ResourceManager.GetString("OrganisationalDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisational Info.
        /// </summary>
        public static string OrganisationalInfos {
            get {
                return ResourceManager.GetString("OrganisationalInfos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisational Bölüm.
        /// </summary>
        public static string OrganisationalSection {
            get {
                return ResourceManager.GetString("OrganisationalSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organizational Unit.
        /// </summary>
        public static string OrganisationalUnit {
            get {
                return ResourceManager.GetString("OrganisationalUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organizational Chart.
        /// </summary>
        public static string OrganisationChart {
            get {
                return ResourceManager.GetString("OrganisationChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organizational Chart Activation Reason.
        /// </summary>
        public static string OrganisationChartActivationReason {
            get {
                return ResourceManager.GetString("OrganisationChartActivationReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisation City Code.
        /// </summary>
        public static string OrganisationCityCode {
            get {
                return ResourceManager.GetString("OrganisationCityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organization Country.
        /// </summary>
        public static string OrganisationCountryId {
            get {
                return ResourceManager.GetString("OrganisationCountryId", resourceCulture);
            }
        }
    }
}
