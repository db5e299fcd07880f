namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx_en {
        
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
