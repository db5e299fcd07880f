#pragma warning disable 1591

namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx {

        public static string UniversitySection {
            get {
                return ResourceManager.GetString("UniversitySection", resourceCulture);
            }
        }

        public static string UniversityType {
            get {
                return ResourceManager.GetString("UniversityType", resourceCulture);
            }
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        public static string UpdateContent {
            get {
                return ResourceManager.GetString("UpdateContent", resourceCulture);
            }
        }

        public static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }

        public static string UpdateRealisation {
            get {
                return ResourceManager.GetString("UpdateRealisation", resourceCulture);
            }
        }

        public static string UpdateRealisationApproval {
            get {
                return ResourceManager.GetString("UpdateRealisationApproval", resourceCulture);
            }
        }

        public static string UploadPhoto {
            get {
                return ResourceManager.GetString("UploadPhoto", resourceCulture);
            }
        }

        public static string UrlOfSelectedProgram {
            get {
                return ResourceManager.GetString("UrlOfSelectedProgram", resourceCulture);
            }
        }

        public static string UsableDaysOfAbsentee {
            get {
                return ResourceManager.GetString("UsableDaysOfAbsentee", resourceCulture);
            }
        }

        public static string UseAuthorizationGroup {
            get {
                return ResourceManager.GetString("UseAuthorizationGroup", resourceCulture);
            }
        }

        public static string Used {
            get {
                return ResourceManager.GetString("Used", resourceCulture);
            }
        }

        public static string UsedAbsenteees {
            get {
                return ResourceManager.GetString("UsedAbsenteees", resourceCulture);
            }
        }

        public static string UsedDayBegin {
            get {
                return ResourceManager.GetString("UsedDayBegin", resourceCulture);
            }
        }

        public static string UsedDayEnd {
            get {
                return ResourceManager.GetString("UsedDayEnd", resourceCulture);
            }
        }

        public static string UsedDays {
            get {
                return ResourceManager.GetString("UsedDays", resourceCulture);
            }
        }

        public static string UsedDaysOfAbsentee {
            get {
                return ResourceManager.GetString("UsedDaysOfAbsentee", resourceCulture);
            }
        }

        public static string UseEmpDepartment {
            get {
                return ResourceManager.GetString("UseEmpDepartment", resourceCulture);
            }
        }

        public static string UseEmpMainRegion {
            get {
                return ResourceManager.GetString("UseEmpMainRegion", resourceCulture);
            }
        }

        public static string UseEmpSection {
            get {
                return ResourceManager.GetString("UseEmpSection", resourceCulture);
            }
        }

        public static string UseEmpSubRegion {
            get {
                return ResourceManager.GetString("UseEmpSubRegion", resourceCulture);
            }
        }

        public static string UseEmpUnit {
            get {
                return ResourceManager.GetString("UseEmpUnit", resourceCulture);
            }
        }

        public static string UseMatrixOrganizationalStructure {
            get {
                return ResourceManager.GetString("UseMatrixOrganizationalStructure", resourceCulture);
            }
        }

        public static string UseMultiLangOrganizationDefinitions {
            get {
                return ResourceManager.GetString("UseMultiLangOrganizationDefinitions", resourceCulture);
            }
        }

        public static string UseOrgStructureHierarchy {
            get {
                return ResourceManager.GetString("UseOrgStructureHierarchy", resourceCulture);
            }
        }

        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }

        public static string UserDefinition {
            get {
                return ResourceManager.GetString("UserDefinition", resourceCulture);
            }
        }

        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }

        public static string UserNameAndPasswordRequired {
            get {
                return ResourceManager.GetString("UserNameAndPasswordRequired", resourceCulture);
            }
        }

        public static string UserNotFound {
            get {
                return ResourceManager.GetString("UserNotFound", resourceCulture);
            }
        }

        public static string UserNumber {
            get {
                return ResourceManager.GetString("UserNumber", resourceCulture);
            }
        }

        public static string UserOptionalFields {
            get {
                return ResourceManager.GetString("UserOptionalFields", resourceCulture);
            }
        }

        public static string UserOptionals {
            get {
                return ResourceManager.GetString("UserOptionals", resourceCulture);
            }
        }

        public static string UserRoleManagement {
            get {
                return ResourceManager.GetString("UserRoleManagement", resourceCulture);
            }
        }

        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }

        public static string Utilities {
            get {
                return ResourceManager.GetString("Utilities", resourceCulture);
            }
        }

        public static string UYRUGU {
            get {
                return ResourceManager.GetString("UYRUGU", resourceCulture);
            }
        }

        public static string UyrukCountry {
            get {
                return ResourceManager.GetString("UyrukCountry", resourceCulture);
            }
        }

        public static string VacationPay {
            get {
                return ResourceManager.GetString("VacationPay", resourceCulture);
            }
        }

        public static string Validation {
            get {
                return ResourceManager.GetString("Validation", resourceCulture);
            }
        }

        public static string ValidBeginDate {
            get {
                return ResourceManager.GetString("ValidBeginDate", resourceCulture);
            }
        }

        public static string ValidEndDate {
            get {
                return ResourceManager.GetString("ValidEndDate", resourceCulture);
            }
        }

        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }

        public static string VERGI_MATRAHI {
            get {
                return ResourceManager.GetString("VERGI_MATRAHI", resourceCulture);
            }
        }

        public static string Vertical {
            get {
                return ResourceManager.GetString("Vertical", resourceCulture);
            }
        }

        public static string Viewer {
            get {
                return ResourceManager.GetString("Viewer", resourceCulture);
            }
        }

        public static string Village {
            get {
                return ResourceManager.GetString("Village", resourceCulture);
            }
        }

        public static string VillageTown {
            get {
                return ResourceManager.GetString("VillageTown", resourceCulture);
            }
        }

        public static string Visa {
            get {
                return ResourceManager.GetString("Visa", resourceCulture);
            }
        }

        public static string VisaBringDate {
            get {
                return ResourceManager.GetString("VisaBringDate", resourceCulture);
            }
        }

        public static string VisaEndDate {
            get {
                return ResourceManager.GetString("VisaEndDate", resourceCulture);
            }
        }

        public static string VisaNumber {
            get {
                return ResourceManager.GetString("VisaNumber", resourceCulture);
            }
        }

        public static string VisaStartDate {
            get {
                return ResourceManager.GetString("VisaStartDate", resourceCulture);
            }
        }

        public static string VisaType {
            get {
                return ResourceManager.GetString("VisaType", resourceCulture);
            }
        }

        public static string VisaTypes {
            get {
                return ResourceManager.GetString("VisaTypes", resourceCulture);
            }
        }

        public static string VocationalSchool {
            get {
                return ResourceManager.GetString("VocationalSchool", resourceCulture);
            }
        }

        public static string VolumeNo {
            get {
                return ResourceManager.GetString("VolumeNo", resourceCulture);
            }
        }

        public static string Waiting {
            get {
                return ResourceManager.GetString("Waiting", resourceCulture);
            }
        }

        public static string WaitingAbsenteeOperations {
            get {
                return ResourceManager.GetString("WaitingAbsenteeOperations", resourceCulture);
            }
        }

        public static string WaitingConfirmation {
            get {
                return ResourceManager.GetString("WaitingConfirmation", resourceCulture);
            }
        }

        public static string WaitingOperations {
            get {
                return ResourceManager.GetString("WaitingOperations", resourceCulture);
            }
        }

        public static string WaitingPersonelInfoConfirmation {
            get {
                return ResourceManager.GetString("WaitingPersonelInfoConfirmation", resourceCulture);
            }
        }

        public static string WantToApproveSelectedDemands {
            get {
                return ResourceManager.GetString("WantToApproveSelectedDemands", resourceCulture);
            }
        }

        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }

        public static string WarningControlAndTryAgain {
            get {
                return ResourceManager.GetString("WarningControlAndTryAgain", resourceCulture);
            }
        }

        public static string WarningDuplicateDriverLicense {
            get {
                return ResourceManager.GetString("WarningDuplicateDriverLicense", resourceCulture);
            }
        }

        public static string WarningInvalidCondition {
            get {
                return ResourceManager.GetString("WarningInvalidCondition", resourceCulture);
            }
        }

        public static string WarningInvalidInternalPhoneNumber {
            get {
                return ResourceManager.GetString("WarningInvalidInternalPhoneNumber", resourceCulture);
            }
        }

        public static string WarningInvalidPhoneNumberWithSample {
            get {
                return ResourceManager.GetString("WarningInvalidPhoneNumberWithSample", resourceCulture);
            }
        }

        public static string WarningMessageBeginDateEarlierThenToday {
            get {
                return ResourceManager.GetString("WarningMessageBeginDateEarlierThenToday", resourceCulture);
            }
        }

        public static string WeatherForecast {
            get {
                return ResourceManager.GetString("WeatherForecast", resourceCulture);
            }
        }

        public static string WebAddress {
            get {
                return ResourceManager.GetString("WebAddress", resourceCulture);
            }
        }

        public static string WebAdress {
            get {
                return ResourceManager.GetString("WebAdress", resourceCulture);
            }
        }

        public static string WebPayrollDesignCode {
            get {
                return ResourceManager.GetString("WebPayrollDesignCode", resourceCulture);
            }
        }

        public static string Wedding {
            get {
                return ResourceManager.GetString("Wedding", resourceCulture);
            }
        }

        public static string WeddingAnniversary {
            get {
                return ResourceManager.GetString("WeddingAnniversary", resourceCulture);
            }
        }

        public static string WeddingDate {
            get {
                return ResourceManager.GetString("WeddingDate", resourceCulture);
            }
        }

        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }

        public static string Week1 {
            get {
                return ResourceManager.GetString("Week1", resourceCulture);
            }
        }

        public static string Week2 {
            get {
                return ResourceManager.GetString("Week2", resourceCulture);
            }
        }

        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }

        public static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }

        public static string Welcome {
            get {
                return ResourceManager.GetString("Welcome", resourceCulture);
            }
        }

        public static string When {
            get {
                return ResourceManager.GetString("When", resourceCulture);
            }
        }

        public static string WhiteCollar {
            get {
                return ResourceManager.GetString("WhiteCollar", resourceCulture);
            }
        }

        public static string Who {
            get {
                return ResourceManager.GetString("Who", resourceCulture);
            }
        }

        public static string WhoIsAbsent {
            get {
                return ResourceManager.GetString("WhoIsAbsent", resourceCulture);
            }
        }

        public static string WhoIsWho {
            get {
                return ResourceManager.GetString("WhoIsWho", resourceCulture);
            }
        }

        public static string WhoStart {
            get {
                return ResourceManager.GetString("WhoStart", resourceCulture);
            }
        }

        public static string Widow {
            get {
                return ResourceManager.GetString("Widow", resourceCulture);
            }
        }

        public static string WidthOfEmployeeImagesToBeSaved {
            get {
                return ResourceManager.GetString("WidthOfEmployeeImagesToBeSaved", resourceCulture);
            }
        }

        public static string Woman {
            get {
                return ResourceManager.GetString("Woman", resourceCulture);
            }
        }

        public static string Work {
            get {
                return ResourceManager.GetString("Work", resourceCulture);
            }
        }

        public static string WorkEmail {
            get {
                return ResourceManager.GetString("WorkEmail", resourceCulture);
            }
        }

        public static string WorkExperience {
            get {
                return ResourceManager.GetString("WorkExperience", resourceCulture);
            }
        }

        public static string WorkGSM {
            get {
                return ResourceManager.GetString("WorkGSM", resourceCulture);
            }
        }

        public static string WorkingStatus {
            get {
                return ResourceManager.GetString("WorkingStatus", resourceCulture);
            }
        }

        public static string WorkingType {
            get {
                return ResourceManager.GetString("WorkingType", resourceCulture);
            }
        }

        public static string WorkMobile {
            get {
                return ResourceManager.GetString("WorkMobile", resourceCulture);
            }
        }

        public static string WorkPlace {
            get {
                return ResourceManager.GetString("WorkPlace", resourceCulture);
            }
        }

        public static string WriteHisName {
            get {
                return ResourceManager.GetString("WriteHisName", resourceCulture);
            }
        }

        public static string WrongDateFormat {
            get {
                return ResourceManager.GetString("WrongDateFormat", resourceCulture);
            }
        }

        public static string XNumberOfRowsAreRolledBack {
            get {
                return ResourceManager.GetString("XNumberOfRowsAreRolledBack", resourceCulture);
            }
        }

        public static string YASAL_KESINTILER_TOPLAMI {
            get {
                return ResourceManager.GetString("YASAL_KESINTILER_TOPLAMI", resourceCulture);
            }
        }

        public static string YasalKesintiler {
            get {
                return ResourceManager.GetString("YasalKesintiler", resourceCulture);
            }
        }

        public static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }

        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        public static string YesOrNoByteEnum {
            get {
                return ResourceManager.GetString("YesOrNoByteEnum", resourceCulture);
            }
        }

        public static string YesOrNoEnum {
            get {
                return ResourceManager.GetString("YesOrNoEnum", resourceCulture);
            }
        }

        public static string YouAreNotAuthorized {
            get {
                return ResourceManager.GetString("YouAreNotAuthorized", resourceCulture);
            }
        }

        public static string YouCanNotMakeThisPassiveDepartmentBecauseItsInUse {
            get {
                return ResourceManager.GetString("YouCanNotMakeThisPassiveDepartmentBecauseItsInUse", resourceCulture);
            }
        }

        public static string YouCanNotMakeThisPassiveOrganizationalSectionBecauseItsInUse {
            get {
                return ResourceManager.GetString("YouCanNotMakeThisPassiveOrganizationalSectionBecauseItsInUse", resourceCulture);
            }
        }

        public static string YouCanNotMakeThisPassiveUnitBecauseItsInUse {
            get {
                return ResourceManager.GetString("YouCanNotMakeThisPassiveUnitBecauseItsInUse", resourceCulture);
            }
        }

        public static string YouCannotSelectThisPageAsHomePageBecauseYouAreNotPermitted {
            get {
                return ResourceManager.GetString("YouCannotSelectThisPageAsHomePageBecauseYouAreNotPermitted", resourceCulture);
            }
        }

        public static string YouCanOrderTheFollowingFields {
            get {
                return ResourceManager.GetString("YouCanOrderTheFollowingFields", resourceCulture);
            }
        }

        public static string YouCanUseTheFollowingUrlB2E {
            get {
                return ResourceManager.GetString("YouCanUseTheFollowingUrlB2E", resourceCulture);
            }
        }

        public static string YouCanWriteHereWhyYouHaveAccepted {
            get {
                return ResourceManager.GetString("YouCanWriteHereWhyYouHaveAccepted", resourceCulture);
            }
        }

        public static string YouCanWriteHereWhyYouHaveRejected {
            get {
                return ResourceManager.GetString("YouCanWriteHereWhyYouHaveRejected", resourceCulture);
            }
        }

        public static string YouHaveAnUnterminatedFilter {
            get {
                return ResourceManager.GetString("YouHaveAnUnterminatedFilter", resourceCulture);
            }
        }

        public static string YouHaveAnUnterminatedOrderAndGroup {
            get {
                return ResourceManager.GetString("YouHaveAnUnterminatedOrderAndGroup", resourceCulture);
            }
        }

        public static string YouHaveNotYetSelectedAHomePage {
            get {
                return ResourceManager.GetString("YouHaveNotYetSelectedAHomePage", resourceCulture);
            }
        }

        public static string YouMustSelectAtLeastOneField {
            get {
                return ResourceManager.GetString("YouMustSelectAtLeastOneField", resourceCulture);
            }
        }

        public static string YourAbsenteePlanCreationIsSuccessfullySaved {
            get {
                return ResourceManager.GetString("YourAbsenteePlanCreationIsSuccessfullySaved", resourceCulture);
            }
        }

        public static string YourAbsenteeRequestIsSuccessfullySaved {
            get {
                return ResourceManager.GetString("YourAbsenteeRequestIsSuccessfullySaved", resourceCulture);
            }
        }

        public static string YourSupervisorHasAcceptedYourAbsenteeRequest {
            get {
                return ResourceManager.GetString("YourSupervisorHasAcceptedYourAbsenteeRequest", resourceCulture);
            }
        }

        public static string YourSupervisorHasRejectedYourAbsenteeRequest {
            get {
                return ResourceManager.GetString("YourSupervisorHasRejectedYourAbsenteeRequest", resourceCulture);
            }
        }

        public static string YourSupervisorHasRemovedHisConfirmation {
            get {
                return ResourceManager.GetString("YourSupervisorHasRemovedHisConfirmation", resourceCulture);
            }
        }

        public static string YourSupervisorHasRemovedHisRejectionForYourAbsenteeRequest {
            get {
                return ResourceManager.GetString("YourSupervisorHasRemovedHisRejectionForYourAbsenteeRequest", resourceCulture);
            }
        }

        public static string YourUserIsntDefinedForTheHRPackage {
            get {
                return ResourceManager.GetString("YourUserIsntDefinedForTheHRPackage", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
