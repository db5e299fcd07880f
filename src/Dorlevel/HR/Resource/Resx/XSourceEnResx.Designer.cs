namespace Dorlevel.HR.Resource.Resx {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class EmployeeResx_en {
        
        public static string DebitOwnerName {
            get {
                return ResourceManager.GetString("DebitOwnerName", resourceCulture);
            }
        }
        
        public static string DebitOwnersurname {
            get {
                return ResourceManager.GetString("DebitOwnersurname", resourceCulture);
            }
        }
        
        public static string DebitTemplate {
            get {
                return ResourceManager.GetString("DebitTemplate", resourceCulture);
            }
        }
        
        public static string DebitTemplates {
            get {
                return ResourceManager.GetString("DebitTemplates", resourceCulture);
            }
        }
        
        public static string DebtLimit {
            get {
                return ResourceManager.GetString("DebtLimit", resourceCulture);
            }
        }
        
        public static string DebtLimitType {
            get {
                return ResourceManager.GetString("DebtLimitType", resourceCulture);
            }
        }
        
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        public static string DecimalPartOfRealisationDaysCanBeOnly5 {
            get {
                return ResourceManager.GetString("DecimalPartOfRealisationDaysCanBeOnly5", resourceCulture);
            }
        }
        
        public static string DecimalPartOfRequestedDaysCanBeOnly5 {
            get {
                return ResourceManager.GetString("DecimalPartOfRequestedDaysCanBeOnly5", resourceCulture);
            }
        }
        
        public static string Deduction {
            get {
                return ResourceManager.GetString("Deduction", resourceCulture);
            }
        }
        
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        public static string DefaultValue {
            get {
                return ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }
        
        public static string Deferment {
            get {
                return ResourceManager.GetString("Deferment", resourceCulture);
            }
        }
        
        public static string DefermentDate {
            get {
                return ResourceManager.GetString("DefermentDate", resourceCulture);
            }
        }
        
        public static string DefinedHeadCountScenario {
            get {
                return ResourceManager.GetString("DefinedHeadCountScenario", resourceCulture);
            }
        }
        
        public static string DefineMailTemplateForAbsenteeBook {
            get {
                return ResourceManager.GetString("DefineMailTemplateForAbsenteeBook", resourceCulture);
            }
        }
        
        public static string DefiningCondition {
            get {
                return ResourceManager.GetString("DefiningCondition", resourceCulture);
            }
        }
        
        public static string Definition {
            get {
                return ResourceManager.GetString("Definition", resourceCulture);
            }
        }
        
        public static string DefinitionIsRequired {
            get {
                return ResourceManager.GetString("DefinitionIsRequired", resourceCulture);
            }
        }
        
        public static string DefinitionList {
            get {
                return ResourceManager.GetString("DefinitionList", resourceCulture);
            }
        }
        
        public static string Definitions {
            get {
                return ResourceManager.GetString("Definitions", resourceCulture);
            }
        }
        
        public static string DefinitionWindow {
            get {
                return ResourceManager.GetString("DefinitionWindow", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteAndClose {
            get {
                return ResourceManager.GetString("DeleteAndClose", resourceCulture);
            }
        }
        
        public static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        public static string DeleteDebtWithCheckList {
            get {
                return ResourceManager.GetString("DeleteDebtWithCheckList", resourceCulture);
            }
        }
        
        public static string DeleteMaterial {
            get {
                return ResourceManager.GetString("DeleteMaterial", resourceCulture);
            }
        }
        
        public static string DeleteOpsForDataConvertion {
            get {
                return ResourceManager.GetString("DeleteOpsForDataConvertion", resourceCulture);
            }
        }
        
        public static string DeleteReferenceError {
            get {
                return ResourceManager.GetString("DeleteReferenceError", resourceCulture);
            }
        }
        
        public static string DeleteThisPlan {
            get {
                return ResourceManager.GetString("DeleteThisPlan", resourceCulture);
            }
        }
        
        public static string DelivererEmployee {
            get {
                return ResourceManager.GetString("DelivererEmployee", resourceCulture);
            }
        }
        
        public static string DemographicAnalyzeDistribution {
            get {
                return ResourceManager.GetString("DemographicAnalyzeDistribution", resourceCulture);
            }
        }
        
        public static string Denied {
            get {
                return ResourceManager.GetString("Denied", resourceCulture);
            }
        }
        
        public static string Department {
            get {
                return ResourceManager.GetString("Department", resourceCulture);
            }
        }
        
        public static string DepartmentCantBeNull {
            get {
                return ResourceManager.GetString("DepartmentCantBeNull", resourceCulture);
            }
        }
        
        public static string DepartmentCode {
            get {
                return ResourceManager.GetString("DepartmentCode", resourceCulture);
            }
        }
        
        public static string DepartmentName {
            get {
                return ResourceManager.GetString("DepartmentName", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string DeservedDays {
            get {
                return ResourceManager.GetString("DeservedDays", resourceCulture);
            }
        }
        
        public static string DesignName {
            get {
                return ResourceManager.GetString("DesignName", resourceCulture);
            }
        }
        
        public static string DetailCode {
            get {
                return ResourceManager.GetString("DetailCode", resourceCulture);
            }
        }
        
        public static string DevelopmentTechnic {
            get {
                return ResourceManager.GetString("DevelopmentTechnic", resourceCulture);
            }
        }
        
        public static string DidNotUsed {
            get {
                return ResourceManager.GetString("DidNotUsed", resourceCulture);
            }
        }
        
        public static string Diff {
            get {
                return ResourceManager.GetString("Diff", resourceCulture);
            }
        }
        
        public static string Disability {
            get {
                return ResourceManager.GetString("Disability", resourceCulture);
            }
        }
        
        public static string DisabilityAdvertisement {
            get {
                return ResourceManager.GetString("DisabilityAdvertisement", resourceCulture);
            }
        }
        
        public static string DisabilityCategory {
            get {
                return ResourceManager.GetString("DisabilityCategory", resourceCulture);
            }
        }
        
        public static string DisabilityDefinition {
            get {
                return ResourceManager.GetString("DisabilityDefinition", resourceCulture);
            }
        }
        
        public static string DisabilityDegree {
            get {
                return ResourceManager.GetString("DisabilityDegree", resourceCulture);
            }
        }
        
        public static string DisabilityDegree1 {
            get {
                return ResourceManager.GetString("DisabilityDegree1", resourceCulture);
            }
        }
        
        public static string DisabilityDegree2 {
            get {
                return ResourceManager.GetString("DisabilityDegree2", resourceCulture);
            }
        }
        
        public static string DisabilityDegree3 {
            get {
                return ResourceManager.GetString("DisabilityDegree3", resourceCulture);
            }
        }
        
        public static string DisabilityDegree4 {
            get {
                return ResourceManager.GetString("DisabilityDegree4", resourceCulture);
            }
        }
        
        public static string DisabilityDegree5 {
            get {
                return ResourceManager.GetString("DisabilityDegree5", resourceCulture);
            }
        }
        
        public static string DisabilityDegree6 {
            get {
                return ResourceManager.GetString("DisabilityDegree6", resourceCulture);
            }
        }
        
        public static string DisabilityDegreeCannotBeGreaterThanHundred {
            get {
                return ResourceManager.GetString("DisabilityDegreeCannotBeGreaterThanHundred", resourceCulture);
            }
        }
        
        public static string DisabilityExpireDate {
            get {
                return ResourceManager.GetString("DisabilityExpireDate", resourceCulture);
            }
        }
        
        public static string DisabilityInfo {
            get {
                return ResourceManager.GetString("DisabilityInfo", resourceCulture);
            }
        }
        
        public static string DisabilityName {
            get {
                return ResourceManager.GetString("DisabilityName", resourceCulture);
            }
        }
        
        public static string DisabilityRatio {
            get {
                return ResourceManager.GetString("DisabilityRatio", resourceCulture);
            }
        }
        
        public static string DisabilityStartDate {
            get {
                return ResourceManager.GetString("DisabilityStartDate", resourceCulture);
            }
        }
        
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        public static string DisabledAfterFirst {
            get {
                return ResourceManager.GetString("DisabledAfterFirst", resourceCulture);
            }
        }
        
        public static string DiscountPetition {
            get {
                return ResourceManager.GetString("DiscountPetition", resourceCulture);
            }
        }
        
        public static string DismissalDescription {
            get {
                return ResourceManager.GetString("DismissalDescription", resourceCulture);
            }
        }
        
        public static string DismissalReason {
            get {
                return ResourceManager.GetString("DismissalReason", resourceCulture);
            }
        }
        
        public static string DismissalReasonCode {
            get {
                return ResourceManager.GetString("DismissalReasonCode", resourceCulture);
            }
        }
        
        public static string DismissReasonCodes {
            get {
                return ResourceManager.GetString("DismissReasonCodes", resourceCulture);
            }
        }
        
        public static string DisplayAndManage {
            get {
                return ResourceManager.GetString("DisplayAndManage", resourceCulture);
            }
        }
        
        public static string District {
            get {
                return ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        public static string Division {
            get {
                return ResourceManager.GetString("Division", resourceCulture);
            }
        }
        
        public static string Divorced {
            get {
                return ResourceManager.GetString("Divorced", resourceCulture);
            }
        }
        
        public static string Doctorate {
            get {
                return ResourceManager.GetString("Doctorate", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityFaculty {
            get {
                return ResourceManager.GetString("DoctorateUniversityFaculty", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityName {
            get {
                return ResourceManager.GetString("DoctorateUniversityName", resourceCulture);
            }
        }
        
        public static string DoctorateUniversitySection {
            get {
                return ResourceManager.GetString("DoctorateUniversitySection", resourceCulture);
            }
        }
        
        public static string DoctorateUniversityStudiedCity {
            get {
                return ResourceManager.GetString("DoctorateUniversityStudiedCity", resourceCulture);
            }
        }
        
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        public static string DocumentGroup {
            get {
                return ResourceManager.GetString("DocumentGroup", resourceCulture);
            }
        }
        
        public static string DocumentInfo {
            get {
                return ResourceManager.GetString("DocumentInfo", resourceCulture);
            }
        }
        
        public static string DocumentMaterialCheckList {
            get {
                return ResourceManager.GetString("DocumentMaterialCheckList", resourceCulture);
            }
        }
        
        public static string DocumentNumber {
            get {
                return ResourceManager.GetString("DocumentNumber", resourceCulture);
            }
        }
        
        public static string DocumentsOnB2E {
            get {
                return ResourceManager.GetString("DocumentsOnB2E", resourceCulture);
            }
        }
        
        public static string DocumentType {
            get {
                return ResourceManager.GetString("DocumentType", resourceCulture);
            }
        }
        
        public static string Doing {
            get {
                return ResourceManager.GetString("Doing", resourceCulture);
            }
        }
        
        public static string DomainUserName {
            get {
                return ResourceManager.GetString("DomainUserName", resourceCulture);
            }
        }
        
        public static string DoneExemption {
            get {
                return ResourceManager.GetString("DoneExemption", resourceCulture);
            }
        }
        
        public static string DoNotPrintZeroValues {
            get {
                return ResourceManager.GetString("DoNotPrintZeroValues", resourceCulture);
            }
        }
        
        public static string DontAssignedValue {
            get {
                return ResourceManager.GetString("DontAssignedValue", resourceCulture);
            }
        }
        
        public static string DoYouWantToDeleteExistingChildsAndInsertNewOnes {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteExistingChildsAndInsertNewOnes", resourceCulture);
            }
        }
        
        public static string DraftReport {
            get {
                return ResourceManager.GetString("DraftReport", resourceCulture);
            }
        }
        
        public static string DragToBeChangedDocumentHere {
            get {
                return ResourceManager.GetString("DragToBeChangedDocumentHere", resourceCulture);
            }
        }
        
        public static string DragToBeUploadedDocumentHere {
            get {
                return ResourceManager.GetString("DragToBeUploadedDocumentHere", resourceCulture);
            }
        }
        
        public static string DragToBeUploadedPhotoHere {
            get {
                return ResourceManager.GetString("DragToBeUploadedPhotoHere", resourceCulture);
            }
        }
        
        public static string DrawOrgSchemaByGrade {
            get {
                return ResourceManager.GetString("DrawOrgSchemaByGrade", resourceCulture);
            }
        }
        
        public static string DriverLicenceNumber {
            get {
                return ResourceManager.GetString("DriverLicenceNumber", resourceCulture);
            }
        }
        
        public static string DriverLicences {
            get {
                return ResourceManager.GetString("DriverLicences", resourceCulture);
            }
        }
        
        public static string DriverLicenceType {
            get {
                return ResourceManager.GetString("DriverLicenceType", resourceCulture);
            }
        }
        
        public static string DriverLicenseComment {
            get {
                return ResourceManager.GetString("DriverLicenseComment", resourceCulture);
            }
        }
        
        public static string DriversLicense {
            get {
                return ResourceManager.GetString("DriversLicense", resourceCulture);
            }
        }
        
        public static string DrivingLicenseInfo {
            get {
                return ResourceManager.GetString("DrivingLicenseInfo", resourceCulture);
            }
        }
        
        public static string DropHereTheFieldsYouWantToReport {
            get {
                return ResourceManager.GetString("DropHereTheFieldsYouWantToReport", resourceCulture);
            }
        }
        
        public static string DropItem {
            get {
                return ResourceManager.GetString("DropItem", resourceCulture);
            }
        }
        
        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        public static string DurationCantBeEmpty {
            get {
                return ResourceManager.GetString("DurationCantBeEmpty", resourceCulture);
            }
        }
        
        public static string DurationIsRequired {
            get {
                return ResourceManager.GetString("DurationIsRequired", resourceCulture);
            }
        }
        
        public static string DurationRequiredWhenDurationTypeIsNotNull {
            get {
                return ResourceManager.GetString("DurationRequiredWhenDurationTypeIsNotNull", resourceCulture);
            }
        }
        
        public static string DurationType {
            get {
                return ResourceManager.GetString("DurationType", resourceCulture);
            }
        }
        
        public static string DurationTypeRequiredWhenDurationIsNotNull {
            get {
                return ResourceManager.GetString("DurationTypeRequiredWhenDurationIsNotNull", resourceCulture);
            }
        }
        
        public static string Duties {
            get {
                return ResourceManager.GetString("Duties", resourceCulture);
            }
        }
        
        public static string Duty {
            get {
                return ResourceManager.GetString("Duty", resourceCulture);
            }
        }
        
        public static string DutyCode {
            get {
                return ResourceManager.GetString("DutyCode", resourceCulture);
            }
        }
        
        public static string DutyDescription {
            get {
                return ResourceManager.GetString("DutyDescription", resourceCulture);
            }
        }
        
        public static string DynamicField {
            get {
                return ResourceManager.GetString("DynamicField", resourceCulture);
            }
        }
        
        public static string EarnedAbsentee {
            get {
                return ResourceManager.GetString("EarnedAbsentee", resourceCulture);
            }
        }
        
        public static string EarnedDayBegin {
            get {
                return ResourceManager.GetString("EarnedDayBegin", resourceCulture);
            }
        }
        
        public static string EarnedDayEnd {
            get {
                return ResourceManager.GetString("EarnedDayEnd", resourceCulture);
            }
        }
        
        public static string EarnedDaysOfAbsentee {
            get {
                return ResourceManager.GetString("EarnedDaysOfAbsentee", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string Editable {
            get {
                return ResourceManager.GetString("Editable", resourceCulture);
            }
        }
        
        public static string EditDebitForm {
            get {
                return ResourceManager.GetString("EditDebitForm", resourceCulture);
            }
        }
        
        public static string EditMaterialDetails {
            get {
                return ResourceManager.GetString("EditMaterialDetails", resourceCulture);
            }
        }
        
        public static string EditNode {
            get {
                return ResourceManager.GetString("EditNode", resourceCulture);
            }
        }
        
        public static string Education {
            get {
                return ResourceManager.GetString("Education", resourceCulture);
            }
        }
        
        public static string EducationInfo {
            get {
                return ResourceManager.GetString("EducationInfo", resourceCulture);
            }
        }
        
        public static string EducationLevel {
            get {
                return ResourceManager.GetString("EducationLevel", resourceCulture);
            }
        }
        
        public static string EducationLocation {
            get {
                return ResourceManager.GetString("EducationLocation", resourceCulture);
            }
        }
        
        public static string EducationName {
            get {
                return ResourceManager.GetString("EducationName", resourceCulture);
            }
        }
        
        public static string EducationPlan {
            get {
                return ResourceManager.GetString("EducationPlan", resourceCulture);
            }
        }
        
        public static string EducationReport {
            get {
                return ResourceManager.GetString("EducationReport", resourceCulture);
            }
        }
        
        public static string EducationReports {
            get {
                return ResourceManager.GetString("EducationReports", resourceCulture);
            }
        }
        
        public static string EducationSummary {
            get {
                return ResourceManager.GetString("EducationSummary", resourceCulture);
            }
        }
        
        public static string EducationType {
            get {
                return ResourceManager.GetString("EducationType", resourceCulture);
            }
        }
        
        public static string EduRealId {
            get {
                return ResourceManager.GetString("EduRealId", resourceCulture);
            }
        }
        
        public static string EK_KAZANCLAR_TOPLAMI {
            get {
                return ResourceManager.GetString("EK_KAZANCLAR_TOPLAMI", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string EmailInfo {
            get {
                return ResourceManager.GetString("EmailInfo", resourceCulture);
            }
        }
        
        public static string EmailServerInfo {
            get {
                return ResourceManager.GetString("EmailServerInfo", resourceCulture);
            }
        }
        
        public static string Emergency {
            get {
                return ResourceManager.GetString("Emergency", resourceCulture);
            }
        }
        
        public static string Employee {
            get {
                return ResourceManager.GetString("Employee", resourceCulture);
            }
        }
        
        public static string EmployeeAgeChart {
            get {
                return ResourceManager.GetString("EmployeeAgeChart", resourceCulture);
            }
        }
        
        public static string EmployeeAsksForAbsentee {
            get {
                return ResourceManager.GetString("EmployeeAsksForAbsentee", resourceCulture);
            }
        }
        
        public static string EmployeeCardCode {
            get {
                return ResourceManager.GetString("EmployeeCardCode", resourceCulture);
            }
        }
        
        public static string EmployeeCode {
            get {
                return ResourceManager.GetString("EmployeeCode", resourceCulture);
            }
        }
        
        public static string EmployeeCodeAlreadyExists {
            get {
                return ResourceManager.GetString("EmployeeCodeAlreadyExists", resourceCulture);
            }
        }
        
        public static string EmployeeCollar {
            get {
                return ResourceManager.GetString("EmployeeCollar", resourceCulture);
            }
        }
        
        public static string EmployeeCollarChart {
            get {
                return ResourceManager.GetString("EmployeeCollarChart", resourceCulture);
            }
        }
        
        public static string EmployeeDistribution {
            get {
                return ResourceManager.GetString("EmployeeDistribution", resourceCulture);
            }
        }
        
        public static string EmployeeGenderChart {
            get {
                return ResourceManager.GetString("EmployeeGenderChart", resourceCulture);
            }
        }
        
        public static string EmployeeId {
            get {
                return ResourceManager.GetString("EmployeeId", resourceCulture);
            }
        }
        
        public static string EmployeeInfo {
            get {
                return ResourceManager.GetString("EmployeeInfo", resourceCulture);
            }
        }
        
        public static string EmployeeInfos {
            get {
                return ResourceManager.GetString("EmployeeInfos", resourceCulture);
            }
        }
        
        public static string EmployeeIsNotInOrgChart {
            get {
                return ResourceManager.GetString("EmployeeIsNotInOrgChart", resourceCulture);
            }
        }
        
        public static string EmployeeIsRequired {
            get {
                return ResourceManager.GetString("EmployeeIsRequired", resourceCulture);
            }
        }
        
        public static string EmployeeLevel {
            get {
                return ResourceManager.GetString("EmployeeLevel", resourceCulture);
            }
        }
        
        public static string EmployeeLevelChart {
            get {
                return ResourceManager.GetString("EmployeeLevelChart", resourceCulture);
            }
        }
        
        public static string EmployeeList {
            get {
                return ResourceManager.GetString("EmployeeList", resourceCulture);
            }
        }
        
        public static string EmployeeManagement {
            get {
                return ResourceManager.GetString("EmployeeManagement", resourceCulture);
            }
        }
        
        public static string EmployeeName {
            get {
                return ResourceManager.GetString("EmployeeName", resourceCulture);
            }
        }
        
        public static string EmployeeNo {
            get {
                return ResourceManager.GetString("EmployeeNo", resourceCulture);
            }
        }
        
        public static string EmployeeOnlyHasOneCommunicationRecord {
            get {
                return ResourceManager.GetString("EmployeeOnlyHasOneCommunicationRecord", resourceCulture);
            }
        }
        
        public static string EmployeeOperations {
            get {
                return ResourceManager.GetString("EmployeeOperations", resourceCulture);
            }
        }
        
        public static string EmployeeProfileDetails {
            get {
                return ResourceManager.GetString("EmployeeProfileDetails", resourceCulture);
            }
        }
        
        public static string EmployeeProfileReport {
            get {
                return ResourceManager.GetString("EmployeeProfileReport", resourceCulture);
            }
        }
        
        public static string EmployeeReference {
            get {
                return ResourceManager.GetString("EmployeeReference", resourceCulture);
            }
        }
        
        public static string EmployeeRelativeTypeUniqueConstraint {
            get {
                return ResourceManager.GetString("EmployeeRelativeTypeUniqueConstraint", resourceCulture);
            }
        }
        
        public static string EmployeeReport {
            get {
                return ResourceManager.GetString("EmployeeReport", resourceCulture);
            }
        }
        
        public static string EmployeeReports {
            get {
                return ResourceManager.GetString("EmployeeReports", resourceCulture);
            }
        }
        
        public static string Employees {
            get {
                return ResourceManager.GetString("Employees", resourceCulture);
            }
        }
        
        public static string EmployeesAbsenteeRequiresRealizationInfo {
            get {
                return ResourceManager.GetString("EmployeesAbsenteeRequiresRealizationInfo", resourceCulture);
            }
        }
        
        public static string EmployeesDoesntWorkAnymore {
            get {
                return ResourceManager.GetString("EmployeesDoesntWorkAnymore", resourceCulture);
            }
        }
        
        public static string EmployeeSearch {
            get {
                return ResourceManager.GetString("EmployeeSearch", resourceCulture);
            }
        }
        
        public static string EmployeeSettings {
            get {
                return ResourceManager.GetString("EmployeeSettings", resourceCulture);
            }
        }
        
        public static string EmployeeStartingWithTheLetter {
            get {
                return ResourceManager.GetString("EmployeeStartingWithTheLetter", resourceCulture);
            }
        }
        
        public static string EmployeeStudyChart {
            get {
                return ResourceManager.GetString("EmployeeStudyChart", resourceCulture);
            }
        }
        
        public static string EmployeeWorkingDays {
            get {
                return ResourceManager.GetString("EmployeeWorkingDays", resourceCulture);
            }
        }
        
        public static string EmployerSearchKey {
            get {
                return ResourceManager.GetString("EmployerSearchKey", resourceCulture);
            }
        }
        
        public static string EmploymentDateAsYear {
            get {
                return ResourceManager.GetString("EmploymentDateAsYear", resourceCulture);
            }
        }
        
        public static string EmploymentTime {
            get {
                return ResourceManager.GetString("EmploymentTime", resourceCulture);
            }
        }
        
        public static string EmploymentWorking {
            get {
                return ResourceManager.GetString("EmploymentWorking", resourceCulture);
            }
        }
        
        public static string Empty {
            get {
                return ResourceManager.GetString("Empty", resourceCulture);
            }
        }
        
        public static string EmptyOrganizationNodeCount {
            get {
                return ResourceManager.GetString("EmptyOrganizationNodeCount", resourceCulture);
            }
        }
        
        public static string EmptyPosition {
            get {
                return ResourceManager.GetString("EmptyPosition", resourceCulture);
            }
        }
        
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        public static string EndDateCantBeNull {
            get {
                return ResourceManager.GetString("EndDateCantBeNull", resourceCulture);
            }
        }
        
        public static string EndDateIsRequired {
            get {
                return ResourceManager.GetString("EndDateIsRequired", resourceCulture);
            }
        }
        
        public static string EndDateMustBeGreaterThanBeginDate {
            get {
                return ResourceManager.GetString("EndDateMustBeGreaterThanBeginDate", resourceCulture);
            }
        }
        
        public static string EndEducationDate {
            get {
                return ResourceManager.GetString("EndEducationDate", resourceCulture);
            }
        }
        
        public static string EndHour {
            get {
                return ResourceManager.GetString("EndHour", resourceCulture);
            }
        }
        
        public static string EndHourIsRequired {
            get {
                return ResourceManager.GetString("EndHourIsRequired", resourceCulture);
            }
        }
        
        public static string EndYear {
            get {
                return ResourceManager.GetString("EndYear", resourceCulture);
            }
        }
        
        public static string EndYr {
            get {
                return ResourceManager.GetString("EndYr", resourceCulture);
            }
        }
        
        public static string Enter {
            get {
                return ResourceManager.GetString("Enter", resourceCulture);
            }
        }
        
        public static string EnterExplanation {
            get {
                return ResourceManager.GetString("EnterExplanation", resourceCulture);
            }
        }
        
        public static string EnterHeader {
            get {
                return ResourceManager.GetString("EnterHeader", resourceCulture);
            }
        }
        
        public static string EnterPeriod {
            get {
                return ResourceManager.GetString("EnterPeriod", resourceCulture);
            }
        }
        
        public static string EnterUse {
            get {
                return ResourceManager.GetString("EnterUse", resourceCulture);
            }
        }
        
        public static string Entity {
            get {
                return ResourceManager.GetString("Entity", resourceCulture);
            }
        }
        
        public static string EntityBasedOrgSchema {
            get {
                return ResourceManager.GetString("EntityBasedOrgSchema", resourceCulture);
            }
        }
        
        public static string EntityId {
            get {
                return ResourceManager.GetString("EntityId", resourceCulture);
            }
        }
        
        public static string EntranceDate {
            get {
                return ResourceManager.GetString("EntranceDate", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorOccuredWhileReporting {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileReporting", resourceCulture);
            }
        }
        
        public static string ErrorOcurredOnAbsenteeRollback {
            get {
                return ResourceManager.GetString("ErrorOcurredOnAbsenteeRollback", resourceCulture);
            }
        }
        
        public static string EvaluatedEducationRequests {
            get {
                return ResourceManager.GetString("EvaluatedEducationRequests", resourceCulture);
            }
        }
        
        public static string EvaluatorsCanSeeTheirEvaluationAnswers {
            get {
                return ResourceManager.GetString("EvaluatorsCanSeeTheirEvaluationAnswers", resourceCulture);
            }
        }
        
        public static string Exam {
            get {
                return ResourceManager.GetString("Exam", resourceCulture);
            }
        }
        
        public static string ExamCode {
            get {
                return ResourceManager.GetString("ExamCode", resourceCulture);
            }
        }
        
        public static string ExamDate {
            get {
                return ResourceManager.GetString("ExamDate", resourceCulture);
            }
        }
        
        public static string ExamRealId {
            get {
                return ResourceManager.GetString("ExamRealId", resourceCulture);
            }
        }
        
        public static string ExceedAdvanceRequestCount {
            get {
                return ResourceManager.GetString("ExceedAdvanceRequestCount", resourceCulture);
            }
        }
        
        public static string Excuse {
            get {
                return ResourceManager.GetString("Excuse", resourceCulture);
            }
        }
        
        public static string ExcuseDays {
            get {
                return ResourceManager.GetString("ExcuseDays", resourceCulture);
            }
        }
        
        public static string Exempt {
            get {
                return ResourceManager.GetString("Exempt", resourceCulture);
            }
        }
        
        public static string ExemptionReason {
            get {
                return ResourceManager.GetString("ExemptionReason", resourceCulture);
            }
        }
        
        public static string Exist {
            get {
                return ResourceManager.GetString("Exist", resourceCulture);
            }
        }
        
        public static string ExitDate {
            get {
                return ResourceManager.GetString("ExitDate", resourceCulture);
            }
        }
        
        public static string Experience {
            get {
                return ResourceManager.GetString("Experience", resourceCulture);
            }
        }
        
        public static string Experiences {
            get {
                return ResourceManager.GetString("Experiences", resourceCulture);
            }
        }
        
        public static string ExperienceSummary {
            get {
                return ResourceManager.GetString("ExperienceSummary", resourceCulture);
            }
        }
        
        public static string ExpireDateIsRequiredForCongratulationMail {
            get {
                return ResourceManager.GetString("ExpireDateIsRequiredForCongratulationMail", resourceCulture);
            }
        }
        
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
    }
}
