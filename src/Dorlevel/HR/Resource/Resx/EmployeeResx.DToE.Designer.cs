#pragma warning disable 1591

namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx {

        public static string Days3 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Days3", resourceCulture);
            }
        }
        
        public static string Days4 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Days4", resourceCulture);
            }
        }
        
        public static string DaysThatWillBeEarned {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DaysThatWillBeEarned", resourceCulture);
            }
        }
        
        public static string Dead {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Dead", resourceCulture);
            }
        }
        
        public static string Dear {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Dear", resourceCulture);
            }
        }
        
        public static string Death {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Death", resourceCulture);
            }
        }
        
        public static string Debit {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        public static string DebitAndDetailsWillDeletePermanently {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitAndDetailsWillDeletePermanently", resourceCulture);
            }
        }
        
        public static string DebitFeature {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitFeature", resourceCulture);
            }
        }
        
        public static string DebitForm {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitForm", resourceCulture);
            }
        }
        
        public static string DebitFormTitle {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitFormTitle", resourceCulture);
            }
        }
        
        public static string DebitInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitInfo", resourceCulture);
            }
        }
        
        public static string DebitMaterial {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitMaterial", resourceCulture);
            }
        }
        
        public static string DebitMaterialCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitMaterialCode", resourceCulture);
            }
        }
        
        public static string DebitMaterialName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitMaterialName", resourceCulture);
            }
        }
        
        public static string DebitOwnerName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitOwnerName", resourceCulture);
            }
        }
        
        public static string DebitOwnersurname {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitOwnersurname", resourceCulture);
            }
        }
        
        public static string DebitTemplate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitTemplate", resourceCulture);
            }
        }
        
        public static string DebitTemplates {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebitTemplates", resourceCulture);
            }
        }
        
        public static string DebtLimit {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebtLimit", resourceCulture);
            }
        }
        
        public static string DebtLimitType {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DebtLimitType", resourceCulture);
            }
        }
        
        public static string December {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        public static string DecimalPartOfRealisationDaysCanBeOnly5 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DecimalPartOfRealisationDaysCanBeOnly5", resourceCulture);
            }
        }
        
        public static string DecimalPartOfRequestedDaysCanBeOnly5 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DecimalPartOfRequestedDaysCanBeOnly5", resourceCulture);
            }
        }
        
        public static string Deduction {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Deduction", resourceCulture);
            }
        }
        
        public static string DeductionTypes {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeductionTypes", resourceCulture);
            }
        }
        
        public static string Default {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        public static string DefaultValue {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }
        
        public static string Deferment {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Deferment", resourceCulture);
            }
        }
        
        public static string DefermentDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefermentDate", resourceCulture);
            }
        }
        
        public static string DefinedHeadCountScenario {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefinedHeadCountScenario", resourceCulture);
            }
        }
        
        public static string DefineMailTemplateForAbsenteeBook {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefineMailTemplateForAbsenteeBook", resourceCulture);
            }
        }
        
        public static string DefinePosition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefinePosition", resourceCulture);
            }
        }
        
        public static string DefiningCondition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefiningCondition", resourceCulture);
            }
        }
        
        public static string Definition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Definition", resourceCulture);
            }
        }
        
        public static string DefinitionIsRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefinitionIsRequired", resourceCulture);
            }
        }
        
        public static string DefinitionList {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefinitionList", resourceCulture);
            }
        }
        
        public static string Definitions {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Definitions", resourceCulture);
            }
        }
        
        public static string DefinitionWindow {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DefinitionWindow", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteAndClose {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteAndClose", resourceCulture);
            }
        }
        
        public static string Deleted {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        public static string DeleteDebtWithCheckList {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteDebtWithCheckList", resourceCulture);
            }
        }
        
        public static string DeleteMaterial {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteMaterial", resourceCulture);
            }
        }
        
        public static string DeleteOpsForDataConvertion {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteOpsForDataConvertion", resourceCulture);
            }
        }
        
        public static string DeleteReferenceError {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteReferenceError", resourceCulture);
            }
        }
        
        public static string DeleteThisPlan {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeleteThisPlan", resourceCulture);
            }
        }
        
        public static string DelivererEmployee {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DelivererEmployee", resourceCulture);
            }
        }
        
        public static string DemographicAnalyzeDistribution {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DemographicAnalyzeDistribution", resourceCulture);
            }
        }
        
        public static string Denied {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Denied", resourceCulture);
            }
        }
        
        public static string Department {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Department", resourceCulture);
            }
        }
        
        public static string DepartmentCantBeNull {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DepartmentCantBeNull", resourceCulture);
            }
        }
        
        public static string DepartmentCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DepartmentCode", resourceCulture);
            }
        }
        
        public static string DepartmentName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DepartmentName", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string DeservedDays {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DeservedDays", resourceCulture);
            }
        }
        
        public static string DesignName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DesignName", resourceCulture);
            }
        }
        
        public static string DetailCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DetailCode", resourceCulture);
            }
        }
        
        public static string DevelopmentTechnic {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DevelopmentTechnic", resourceCulture);
            }
        }
        
        public static string DidNotUsed {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DidNotUsed", resourceCulture);
            }
        }
        
        public static string Diff {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Diff", resourceCulture);
            }
        }
        
        public static string Disability {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Disability", resourceCulture);
            }
        }
        
        public static string DisabilityAdvertisement {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityAdvertisement", resourceCulture);
            }
        }
        
        public static string DisabilityCategory {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityCategory", resourceCulture);
            }
        }
        
        public static string DisabilityDefinition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDefinition", resourceCulture);
            }
        }
        
        public static string DisabilityDegree {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree", resourceCulture);
            }
        }
        
        public static string DisabilityDegree1 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree1", resourceCulture);
            }
        }
        
        public static string DisabilityDegree2 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree2", resourceCulture);
            }
        }
        
        public static string DisabilityDegree3 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree3", resourceCulture);
            }
        }
        
        public static string DisabilityDegree4 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree4", resourceCulture);
            }
        }
        
        public static string DisabilityDegree5 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree5", resourceCulture);
            }
        }
        
        public static string DisabilityDegree6 {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegree6", resourceCulture);
            }
        }
        
        public static string DisabilityDegreeCannotBeGreaterThanHundred {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityDegreeCannotBeGreaterThanHundred", resourceCulture);
            }
        }
        
        public static string DisabilityExpireDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityExpireDate", resourceCulture);
            }
        }
        
        public static string DisabilityInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityInfo", resourceCulture);
            }
        }
        
        public static string DisabilityName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityName", resourceCulture);
            }
        }
        
        public static string DisabilityRatio {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityRatio", resourceCulture);
            }
        }
        
        public static string DisabilityStartDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabilityStartDate", resourceCulture);
            }
        }
        
        public static string Disabled {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        public static string DisabledAfterFirst {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisabledAfterFirst", resourceCulture);
            }
        }
        
        public static string DiscountPetition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DiscountPetition", resourceCulture);
            }
        }
        
        public static string DismissalDescription {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DismissalDescription", resourceCulture);
            }
        }
        
        public static string DismissalReason {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DismissalReason", resourceCulture);
            }
        }
        
        public static string DismissalReasonCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DismissalReasonCode", resourceCulture);
            }
        }
        
        public static string DismissReasonCodes {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DismissReasonCodes", resourceCulture);
            }
        }
        
        public static string DisplayAndManage {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DisplayAndManage", resourceCulture);
            }
        }
        
        public static string District {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        public static string Division {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Division", resourceCulture);
            }
        }
        
        public static string Divorced {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Divorced", resourceCulture);
            }
        }
        
        public static string Doctorate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Doctorate", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityFaculty {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoctorateUniversityFaculty", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoctorateUniversityName", resourceCulture);
            }
        }
        
        public static string DoctorateUniversitySection {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoctorateUniversitySection", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityStudiedCity {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoctorateUniversityStudiedCity", resourceCulture);
            }
        }
        
        public static string Document {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        public static string DocumentGroup {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentGroup", resourceCulture);
            }
        }
        
        public static string DocumentInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentInfo", resourceCulture);
            }
        }
        
        public static string DocumentMaterialCheckList {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentMaterialCheckList", resourceCulture);
            }
        }
        
        public static string DocumentNumber {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentNumber", resourceCulture);
            }
        }
        
        public static string DocumentsOnB2E {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentsOnB2E", resourceCulture);
            }
        }
        
        public static string DocumentType {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DocumentType", resourceCulture);
            }
        }
        
        public static string Doing {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Doing", resourceCulture);
            }
        }
        
        public static string DomainUserName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DomainUserName", resourceCulture);
            }
        }
        
        public static string DoneExemption {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoneExemption", resourceCulture);
            }
        }
        
        public static string DoNotPrintZeroValues {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoNotPrintZeroValues", resourceCulture);
            }
        }
        
        public static string DontAssignedValue {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DontAssignedValue", resourceCulture);
            }
        }
        
        public static string DoYouWantToDeleteExistingChildsAndInsertNewOnes {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DoYouWantToDeleteExistingChildsAndInsertNewOnes", resourceCulture);
            }
        }
        
        public static string DraftReport {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DraftReport", resourceCulture);
            }
        }
        
        public static string DragToBeChangedDocumentHere {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DragToBeChangedDocumentHere", resourceCulture);
            }
        }
        
        public static string DragToBeUploadedDocumentHere {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DragToBeUploadedDocumentHere", resourceCulture);
            }
        }
        
        public static string DragToBeUploadedPhotoHere {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DragToBeUploadedPhotoHere", resourceCulture);
            }
        }
        
        public static string DrawOrgSchemaByGrade {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DrawOrgSchemaByGrade", resourceCulture);
            }
        }
        
        public static string DriverLicenceNumber {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DriverLicenceNumber", resourceCulture);
            }
        }
        
        public static string DriverLicences {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DriverLicences", resourceCulture);
            }
        }
        
        public static string DriverLicenceType {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DriverLicenceType", resourceCulture);
            }
        }
        
        public static string DriverLicenseComment {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DriverLicenseComment", resourceCulture);
            }
        }
        
        public static string DriversLicense {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DriversLicense", resourceCulture);
            }
        }
        
        public static string DrivingLicenseInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DrivingLicenseInfo", resourceCulture);
            }
        }
        
        public static string DropHereTheFieldsYouWantToReport {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DropHereTheFieldsYouWantToReport", resourceCulture);
            }
        }
        
        public static string DropItem {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DropItem", resourceCulture);
            }
        }
        
        public static string Duration {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        public static string DurationCantBeEmpty {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DurationCantBeEmpty", resourceCulture);
            }
        }
        
        public static string DurationIsRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DurationIsRequired", resourceCulture);
            }
        }
        
        public static string DurationRequiredWhenDurationTypeIsNotNull {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DurationRequiredWhenDurationTypeIsNotNull", resourceCulture);
            }
        }
        
        public static string DurationType {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DurationType", resourceCulture);
            }
        }
        
        public static string DurationTypeRequiredWhenDurationIsNotNull {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DurationTypeRequiredWhenDurationIsNotNull", resourceCulture);
            }
        }
        
        public static string Duties {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Duties", resourceCulture);
            }
        }
        
        public static string Duty {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Duty", resourceCulture);
            }
        }
        
        public static string DutyCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DutyCode", resourceCulture);
            }
        }
        
        public static string DutyDescription {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DutyDescription", resourceCulture);
            }
        }
        
        public static string DynamicField {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("DynamicField", resourceCulture);
            }
        }
        
        public static string EarnedAbsentee {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EarnedAbsentee", resourceCulture);
            }
        }
        
        public static string EarnedDayBegin {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EarnedDayBegin", resourceCulture);
            }
        }
        
        public static string EarnedDayEnd {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EarnedDayEnd", resourceCulture);
            }
        }
        
        public static string EarnedDaysOfAbsentee {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EarnedDaysOfAbsentee", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string Editable {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Editable", resourceCulture);
            }
        }
        
        public static string EditDebitForm {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EditDebitForm", resourceCulture);
            }
        }
        
        public static string EditMaterialDetails {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EditMaterialDetails", resourceCulture);
            }
        }
        
        public static string EditNode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EditNode", resourceCulture);
            }
        }
        
        public static string Education {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Education", resourceCulture);
            }
        }
        
        public static string EducationInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationInfo", resourceCulture);
            }
        }
        
        public static string EducationLevel {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationLevel", resourceCulture);
            }
        }
        
        public static string EducationLocation {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationLocation", resourceCulture);
            }
        }
        
        public static string EducationName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationName", resourceCulture);
            }
        }
        
        public static string EducationPlan {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationPlan", resourceCulture);
            }
        }
        
        public static string EducationReport {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationReport", resourceCulture);
            }
        }
        
        public static string EducationReports {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationReports", resourceCulture);
            }
        }
        
        public static string EducationSummary {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationSummary", resourceCulture);
            }
        }
        
        public static string EducationType {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EducationType", resourceCulture);
            }
        }
        
        public static string EduRealId {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EduRealId", resourceCulture);
            }
        }
        
        public static string EK_KAZANCLAR_TOPLAMI {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EK_KAZANCLAR_TOPLAMI", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string EmailInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmailInfo", resourceCulture);
            }
        }
        
        public static string EmailServerInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmailServerInfo", resourceCulture);
            }
        }
        
        public static string Emergency {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Emergency", resourceCulture);
            }
        }
        
        public static string Employee {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Employee", resourceCulture);
            }
        }
        
        public static string EmployeeAgeChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeAgeChart", resourceCulture);
            }
        }
        
        public static string EmployeeAsksForAbsentee {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeAsksForAbsentee", resourceCulture);
            }
        }
        
        public static string EmployeeCardCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCardCode", resourceCulture);
            }
        }
        
        public static string EmployeeCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCode", resourceCulture);
            }
        }
        
        public static string EmployeeCodeAlreadyExists {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCodeAlreadyExists", resourceCulture);
            }
        }
        
        public static string EmployeeCollar {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCollar", resourceCulture);
            }
        }
        
        public static string EmployeeCollarChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCollarChart", resourceCulture);
            }
        }
        
        public static string EmployeeCompetence {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeCompetence", resourceCulture);
            }
        }
        
        public static string EmployeeDistribution {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeDistribution", resourceCulture);
            }
        }
        
        public static string EmployeeGenderChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeGenderChart", resourceCulture);
            }
        }
        
        public static string EmployeeId {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeId", resourceCulture);
            }
        }
        
        public static string EmployeeInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeInfo", resourceCulture);
            }
        }
        
        public static string EmployeeInfos {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeInfos", resourceCulture);
            }
        }
        
        public static string EmployeeIsNotInOrgChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeIsNotInOrgChart", resourceCulture);
            }
        }
        
        public static string EmployeeIsRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeIsRequired", resourceCulture);
            }
        }
        
        public static string EmployeeJobDesc {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeJobDesc", resourceCulture);
            }
        }
        
        public static string EmployeeLevel {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeLevel", resourceCulture);
            }
        }
        
        public static string EmployeeLevelChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeLevelChart", resourceCulture);
            }
        }
        
        public static string EmployeeList {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeList", resourceCulture);
            }
        }
        
        public static string EmployeeManagement {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeManagement", resourceCulture);
            }
        }
        
        public static string EmployeeName {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeName", resourceCulture);
            }
        }
        
        public static string EmployeeNo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeNo", resourceCulture);
            }
        }
        
        public static string EmployeeOnlyHasOneCommunicationRecord {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeOnlyHasOneCommunicationRecord", resourceCulture);
            }
        }
        
        public static string EmployeeOperations {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeOperations", resourceCulture);
            }
        }
        
        public static string EmployeeProfileDetails {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeProfileDetails", resourceCulture);
            }
        }
        
        public static string EmployeeProfileReport {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeProfileReport", resourceCulture);
            }
        }
        
        public static string EmployeeReference {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeReference", resourceCulture);
            }
        }
        
        public static string EmployeeRelativeTypeUniqueConstraint {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeRelativeTypeUniqueConstraint", resourceCulture);
            }
        }
        
        public static string EmployeeReport {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeReport", resourceCulture);
            }
        }
        
        public static string EmployeeReports {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeReports", resourceCulture);
            }
        }
        
        public static string EmployeeRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeRequired", resourceCulture);
            }
        }
        
        public static string Employees {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Employees", resourceCulture);
            }
        }
        
        public static string EmployeesAbsenteeRequiresRealizationInfo {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeesAbsenteeRequiresRealizationInfo", resourceCulture);
            }
        }
        
        public static string EmployeesDoesntWorkAnymore {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeesDoesntWorkAnymore", resourceCulture);
            }
        }
        
        public static string EmployeeSearch {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeSearch", resourceCulture);
            }
        }
        
        public static string EmployeeSettings {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeSettings", resourceCulture);
            }
        }
        
        public static string EmployeeStartingWithTheLetter {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeStartingWithTheLetter", resourceCulture);
            }
        }
        
        public static string EmployeeStudyChart {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeStudyChart", resourceCulture);
            }
        }
        
        public static string EmployeeWorkingDays {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployeeWorkingDays", resourceCulture);
            }
        }
        
        public static string EmployerSearchKey {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmployerSearchKey", resourceCulture);
            }
        }
        
        public static string EmploymentDateAsYear {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmploymentDateAsYear", resourceCulture);
            }
        }
        
        public static string EmploymentTime {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmploymentTime", resourceCulture);
            }
        }
        
        public static string EmploymentWorking {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmploymentWorking", resourceCulture);
            }
        }
        
        public static string Empty {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Empty", resourceCulture);
            }
        }
        
        public static string EmptyOrganizationNodeCount {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmptyOrganizationNodeCount", resourceCulture);
            }
        }
        
        public static string EmptyPosition {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EmptyPosition", resourceCulture);
            }
        }
        
        public static string End {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        public static string EndDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        public static string EndDateCantBeNull {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndDateCantBeNull", resourceCulture);
            }
        }
        
        public static string EndDateIsRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndDateIsRequired", resourceCulture);
            }
        }
        
        public static string EndDateMustBeGreaterThanBeginDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndDateMustBeGreaterThanBeginDate", resourceCulture);
            }
        }
        
        public static string EndEducationDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndEducationDate", resourceCulture);
            }
        }
        
        public static string EndHour {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndHour", resourceCulture);
            }
        }
        
        public static string EndHourIsRequired {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndHourIsRequired", resourceCulture);
            }
        }
        
        public static string EndYear {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndYear", resourceCulture);
            }
        }
        
        public static string EndYr {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EndYr", resourceCulture);
            }
        }
        
        public static string Enter {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Enter", resourceCulture);
            }
        }
        
        public static string EnterExplanation {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EnterExplanation", resourceCulture);
            }
        }
        
        public static string EnterHeader {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EnterHeader", resourceCulture);
            }
        }
        
        public static string EnterPeriod {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EnterPeriod", resourceCulture);
            }
        }
        
        public static string EnterUse {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EnterUse", resourceCulture);
            }
        }
        
        public static string Entity {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Entity", resourceCulture);
            }
        }
        
        public static string EntityBasedOrgSchema {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EntityBasedOrgSchema", resourceCulture);
            }
        }
        
        public static string EntityId {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EntityId", resourceCulture);
            }
        }
        
        public static string EntranceDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EntranceDate", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorOccuredWhileReporting {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ErrorOccuredWhileReporting", resourceCulture);
            }
        }
        
        public static string ErrorOcurredOnAbsenteeRollback {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ErrorOcurredOnAbsenteeRollback", resourceCulture);
            }
        }
        
        public static string EvaluatedEducationRequests {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EvaluatedEducationRequests", resourceCulture);
            }
        }
        
        public static string EvaluatorsCanSeeTheirEvaluationAnswers {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("EvaluatorsCanSeeTheirEvaluationAnswers", resourceCulture);
            }
        }
        
        public static string Exam {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Exam", resourceCulture);
            }
        }
        
        public static string ExamCode {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExamCode", resourceCulture);
            }
        }
        
        public static string ExamDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExamDate", resourceCulture);
            }
        }
        
        public static string ExamRealId {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExamRealId", resourceCulture);
            }
        }
        
        public static string ExceedAdvanceRequestCount {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExceedAdvanceRequestCount", resourceCulture);
            }
        }
        
        public static string Excuse {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Excuse", resourceCulture);
            }
        }
        
        public static string ExcuseDays {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExcuseDays", resourceCulture);
            }
        }
        
        public static string Exempt {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Exempt", resourceCulture);
            }
        }
        
        public static string ExemptionReason {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExemptionReason", resourceCulture);
            }
        }
        
        public static string Exist {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Exist", resourceCulture);
            }
        }
        
        public static string ExitDate {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExitDate", resourceCulture);
            }
        }
        
        public static string Experience {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Experience", resourceCulture);
            }
        }
        
        public static string Experiences {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("Experiences", resourceCulture);
            }
        }
        
        public static string ExperienceSummary {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExperienceSummary", resourceCulture);
            }
        }
        
        public static string ExpireDateIsRequiredForCongratulationMail {
            get {
                return global::Dorlevel.HR.Resource.Resx.EmployeeResx.ResourceManager.GetString("ExpireDateIsRequiredForCongratulationMail", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
