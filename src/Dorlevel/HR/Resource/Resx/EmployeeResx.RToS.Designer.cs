namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx {
        
        public static string Reject {
            get {
                return ResourceManager.GetString("Reject", resourceCulture);
            }
        }
        
        public static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        public static string RejectedAbsentees {
            get {
                return ResourceManager.GetString("RejectedAbsentees", resourceCulture);
            }
        }
        
        public static string RelatedModule {
            get {
                return ResourceManager.GetString("RelatedModule", resourceCulture);
            }
        }
        
        public static string Relation {
            get {
                return ResourceManager.GetString("Relation", resourceCulture);
            }
        }
        
        public static string RelationRequired {
            get {
                return ResourceManager.GetString("RelationRequired", resourceCulture);
            }
        }
        
        public static string Relative {
            get {
                return ResourceManager.GetString("Relative", resourceCulture);
            }
        }
        
        public static string RelativeCommunication {
            get {
                return ResourceManager.GetString("RelativeCommunication", resourceCulture);
            }
        }
        
        public static string RelativeGeneral {
            get {
                return ResourceManager.GetString("RelativeGeneral", resourceCulture);
            }
        }
        
        public static string RelativeGeneralInfo {
            get {
                return ResourceManager.GetString("RelativeGeneralInfo", resourceCulture);
            }
        }
        
        public static string RelativeJob {
            get {
                return ResourceManager.GetString("RelativeJob", resourceCulture);
            }
        }
        
        public static string RelativeName {
            get {
                return ResourceManager.GetString("RelativeName", resourceCulture);
            }
        }
        
        public static string Relatives {
            get {
                return ResourceManager.GetString("Relatives", resourceCulture);
            }
        }
        
        public static string RelativeType {
            get {
                return ResourceManager.GetString("RelativeType", resourceCulture);
            }
        }
        
        public static string RelativeTypeDesc {
            get {
                return ResourceManager.GetString("RelativeTypeDesc", resourceCulture);
            }
        }
        
        public static string RelativeTypeisAlreadyExit {
            get {
                return ResourceManager.GetString("RelativeTypeisAlreadyExit", resourceCulture);
            }
        }
        
        public static string RelativeTypeIsRequired {
            get {
                return ResourceManager.GetString("RelativeTypeIsRequired", resourceCulture);
            }
        }
        
        public static string Religion {
            get {
                return ResourceManager.GetString("Religion", resourceCulture);
            }
        }
        
        public static string Relocation {
            get {
                return ResourceManager.GetString("Relocation", resourceCulture);
            }
        }
        
        public static string ReLoginWithNewPassword {
            get {
                return ResourceManager.GetString("ReLoginWithNewPassword", resourceCulture);
            }
        }
        
        public static string RemainingDayBegin {
            get {
                return ResourceManager.GetString("RemainingDayBegin", resourceCulture);
            }
        }
        
        public static string RemainingDayEnd {
            get {
                return ResourceManager.GetString("RemainingDayEnd", resourceCulture);
            }
        }
        
        public static string RemainingDays {
            get {
                return ResourceManager.GetString("RemainingDays", resourceCulture);
            }
        }
        
        public static string RemainingDaysOfAbsentee {
            get {
                return ResourceManager.GetString("RemainingDaysOfAbsentee", resourceCulture);
            }
        }
        
        public static string RemoveAbsenteeMigration {
            get {
                return ResourceManager.GetString("RemoveAbsenteeMigration", resourceCulture);
            }
        }
        
        public static string RemoveCancellation {
            get {
                return ResourceManager.GetString("RemoveCancellation", resourceCulture);
            }
        }
        
        public static string RemoveCancellationConfirmation {
            get {
                return ResourceManager.GetString("RemoveCancellationConfirmation", resourceCulture);
            }
        }
        
        public static string RemoveConfirmation {
            get {
                return ResourceManager.GetString("RemoveConfirmation", resourceCulture);
            }
        }
        
        public static string RemoveEmployee {
            get {
                return ResourceManager.GetString("RemoveEmployee", resourceCulture);
            }
        }
        
        public static string RemoveFromFavorites {
            get {
                return ResourceManager.GetString("RemoveFromFavorites", resourceCulture);
            }
        }
        
        public static string RemovePosition {
            get {
                return ResourceManager.GetString("RemovePosition", resourceCulture);
            }
        }
        
        public static string RemoveRealisation {
            get {
                return ResourceManager.GetString("RemoveRealisation", resourceCulture);
            }
        }
        
        public static string RemoveRealisationConfirmation {
            get {
                return ResourceManager.GetString("RemoveRealisationConfirmation", resourceCulture);
            }
        }
        
        public static string ReportCancelled {
            get {
                return ResourceManager.GetString("ReportCancelled", resourceCulture);
            }
        }
        
        public static string ReportCaption {
            get {
                return ResourceManager.GetString("ReportCaption", resourceCulture);
            }
        }
        
        public static string ReportCustomConstraints {
            get {
                return ResourceManager.GetString("ReportCustomConstraints", resourceCulture);
            }
        }
        
        public static string ReportDate {
            get {
                return ResourceManager.GetString("ReportDate", resourceCulture);
            }
        }
        
        public static string ReportGroupId {
            get {
                return ResourceManager.GetString("ReportGroupId", resourceCulture);
            }
        }
        
        public static string ReportGroupName {
            get {
                return ResourceManager.GetString("ReportGroupName", resourceCulture);
            }
        }
        
        public static string ReportId {
            get {
                return ResourceManager.GetString("ReportId", resourceCulture);
            }
        }
        
        public static string ReportInformation {
            get {
                return ResourceManager.GetString("ReportInformation", resourceCulture);
            }
        }
        
        public static string ReportIsInCreation {
            get {
                return ResourceManager.GetString("ReportIsInCreation", resourceCulture);
            }
        }
        
        public static string ReportName {
            get {
                return ResourceManager.GetString("ReportName", resourceCulture);
            }
        }
        
        public static string ReportNameIsRequired {
            get {
                return ResourceManager.GetString("ReportNameIsRequired", resourceCulture);
            }
        }
        
        public static string ReportNotStarted {
            get {
                return ResourceManager.GetString("ReportNotStarted", resourceCulture);
            }
        }
        
        public static string ReportOptions {
            get {
                return ResourceManager.GetString("ReportOptions", resourceCulture);
            }
        }
        
        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        public static string ReportTemplates {
            get {
                return ResourceManager.GetString("ReportTemplates", resourceCulture);
            }
        }
        
        public static string RequestAccepted {
            get {
                return ResourceManager.GetString("RequestAccepted", resourceCulture);
            }
        }
        
        public static string RequestConfirmation {
            get {
                return ResourceManager.GetString("RequestConfirmation", resourceCulture);
            }
        }
        
        public static string RequestDate {
            get {
                return ResourceManager.GetString("RequestDate", resourceCulture);
            }
        }
        
        public static string RequestDateRange {
            get {
                return ResourceManager.GetString("RequestDateRange", resourceCulture);
            }
        }
        
        public static string Requested {
            get {
                return ResourceManager.GetString("Requested", resourceCulture);
            }
        }
        
        public static string RequestedAdvanceIsHigherThanAdvanceLimit {
            get {
                return ResourceManager.GetString("RequestedAdvanceIsHigherThanAdvanceLimit", resourceCulture);
            }
        }
        
        public static string RequestedAmountMustHigherThanZero {
            get {
                return ResourceManager.GetString("RequestedAmountMustHigherThanZero", resourceCulture);
            }
        }
        
        public static string RequestedDays {
            get {
                return ResourceManager.GetString("RequestedDays", resourceCulture);
            }
        }
        
        public static string RequestedDuration {
            get {
                return ResourceManager.GetString("RequestedDuration", resourceCulture);
            }
        }
        
        public static string RequestedHours {
            get {
                return ResourceManager.GetString("RequestedHours", resourceCulture);
            }
        }
        
        public static string RequestedMinute {
            get {
                return ResourceManager.GetString("RequestedMinute", resourceCulture);
            }
        }
        
        public static string RequestForEducation {
            get {
                return ResourceManager.GetString("RequestForEducation", resourceCulture);
            }
        }
        
        public static string RequestRejected {
            get {
                return ResourceManager.GetString("RequestRejected", resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string ResetPassword {
            get {
                return ResourceManager.GetString("ResetPassword", resourceCulture);
            }
        }
        
        public static string Responsability {
            get {
                return ResourceManager.GetString("Responsability", resourceCulture);
            }
        }
        
        public static string Rest {
            get {
                return ResourceManager.GetString("Rest", resourceCulture);
            }
        }
        
        public static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        public static string Restrictions {
            get {
                return ResourceManager.GetString("Restrictions", resourceCulture);
            }
        }
        
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        public static string ResultDate {
            get {
                return ResourceManager.GetString("ResultDate", resourceCulture);
            }
        }
        
        public static string ResultExplanation {
            get {
                return ResourceManager.GetString("ResultExplanation", resourceCulture);
            }
        }
        
        public static string Retired_4A {
            get {
                return ResourceManager.GetString("Retired_4A", resourceCulture);
            }
        }
        
        public static string RetirementFundRetired_4C {
            get {
                return ResourceManager.GetString("RetirementFundRetired_4C", resourceCulture);
            }
        }
        
        public static string RetirementFundRetired_4C_5434 {
            get {
                return ResourceManager.GetString("RetirementFundRetired_4C_5434", resourceCulture);
            }
        }
        
        public static string RetirementFundWorking_4C {
            get {
                return ResourceManager.GetString("RetirementFundWorking_4C", resourceCulture);
            }
        }
        
        public static string RetirementFundWorking_4C_5434 {
            get {
                return ResourceManager.GetString("RetirementFundWorking_4C_5434", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string RollbackAllRecordsBetweenDates {
            get {
                return ResourceManager.GetString("RollbackAllRecordsBetweenDates", resourceCulture);
            }
        }
        
        public static string RollbackConfirmaitonOfCancel {
            get {
                return ResourceManager.GetString("RollbackConfirmaitonOfCancel", resourceCulture);
            }
        }
        
        public static string RollbackConfirmationOfRequest {
            get {
                return ResourceManager.GetString("RollbackConfirmationOfRequest", resourceCulture);
            }
        }
        
        public static string RollbackRecords {
            get {
                return ResourceManager.GetString("RollbackRecords", resourceCulture);
            }
        }
        
        public static string RollBackRejection {
            get {
                return ResourceManager.GetString("RollBackRejection", resourceCulture);
            }
        }
        
        public static string S2 {
            get {
                return ResourceManager.GetString("S2", resourceCulture);
            }
        }
        
        public static string S3 {
            get {
                return ResourceManager.GetString("S3", resourceCulture);
            }
        }
        
        public static string S4 {
            get {
                return ResourceManager.GetString("S4", resourceCulture);
            }
        }
        
        public static string SafetyAndHealth {
            get {
                return ResourceManager.GetString("SafetyAndHealth", resourceCulture);
            }
        }
        
        public static string SafetyAndHealthReports {
            get {
                return ResourceManager.GetString("SafetyAndHealthReports", resourceCulture);
            }
        }
        
        public static string Salary {
            get {
                return ResourceManager.GetString("Salary", resourceCulture);
            }
        }
        
        public static string SalaryExpectation {
            get {
                return ResourceManager.GetString("SalaryExpectation", resourceCulture);
            }
        }
        
        public static string SameCertificateAlreadyExistsForTheEmployee {
            get {
                return ResourceManager.GetString("SameCertificateAlreadyExistsForTheEmployee", resourceCulture);
            }
        }
        
        public static string SamePrizePunishmentAlreadyExistsForTheEmployee {
            get {
                return ResourceManager.GetString("SamePrizePunishmentAlreadyExistsForTheEmployee", resourceCulture);
            }
        }
        
        public static string SamePrizePunishmentProcessAlreadyExistsForTheEmployee {
            get {
                return ResourceManager.GetString("SamePrizePunishmentProcessAlreadyExistsForTheEmployee", resourceCulture);
            }
        }
        
        public static string SamePrizePunishmentTypeAlreadyExistsForTheEmployee {
            get {
                return ResourceManager.GetString("SamePrizePunishmentTypeAlreadyExistsForTheEmployee", resourceCulture);
            }
        }
        
        public static string Saturdays {
            get {
                return ResourceManager.GetString("Saturdays", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAndAddDocument {
            get {
                return ResourceManager.GetString("SaveAndAddDocument", resourceCulture);
            }
        }
        
        public static string SaveAndClose {
            get {
                return ResourceManager.GetString("SaveAndClose", resourceCulture);
            }
        }
        
        public static string SaveAndNext {
            get {
                return ResourceManager.GetString("SaveAndNext", resourceCulture);
            }
        }
        
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        public static string SavedReport {
            get {
                return ResourceManager.GetString("SavedReport", resourceCulture);
            }
        }
        
        public static string SaveExam {
            get {
                return ResourceManager.GetString("SaveExam", resourceCulture);
            }
        }
        
        public static string SaveExamAndCloseWindow {
            get {
                return ResourceManager.GetString("SaveExamAndCloseWindow", resourceCulture);
            }
        }
        
        public static string SaveFromTemplate {
            get {
                return ResourceManager.GetString("SaveFromTemplate", resourceCulture);
            }
        }
        
        public static string SaveLoginInfo {
            get {
                return ResourceManager.GetString("SaveLoginInfo", resourceCulture);
            }
        }
        
        public static string SaveReport {
            get {
                return ResourceManager.GetString("SaveReport", resourceCulture);
            }
        }
        
        public static string SaveSelectedArea {
            get {
                return ResourceManager.GetString("SaveSelectedArea", resourceCulture);
            }
        }
        
        public static string SaveUserRoles {
            get {
                return ResourceManager.GetString("SaveUserRoles", resourceCulture);
            }
        }
        
        public static string Scenario {
            get {
                return ResourceManager.GetString("Scenario", resourceCulture);
            }
        }
        
        public static string Scenario1 {
            get {
                return ResourceManager.GetString("Scenario1", resourceCulture);
            }
        }
        
        public static string Scenario1VsScenario2 {
            get {
                return ResourceManager.GetString("Scenario1VsScenario2", resourceCulture);
            }
        }
        
        public static string Scenario2 {
            get {
                return ResourceManager.GetString("Scenario2", resourceCulture);
            }
        }
        
        public static string ScenarioAnalyze {
            get {
                return ResourceManager.GetString("ScenarioAnalyze", resourceCulture);
            }
        }
        
        public static string ScenarioApplicationDate {
            get {
                return ResourceManager.GetString("ScenarioApplicationDate", resourceCulture);
            }
        }
        
        public static string ScenarioCode {
            get {
                return ResourceManager.GetString("ScenarioCode", resourceCulture);
            }
        }
        
        public static string ScenarioDifferenceAnalyze {
            get {
                return ResourceManager.GetString("ScenarioDifferenceAnalyze", resourceCulture);
            }
        }
        
        public static string ScenarioGraphics {
            get {
                return ResourceManager.GetString("ScenarioGraphics", resourceCulture);
            }
        }
        
        public static string ScenarioInsertDate {
            get {
                return ResourceManager.GetString("ScenarioInsertDate", resourceCulture);
            }
        }
        
        public static string ScenarioName {
            get {
                return ResourceManager.GetString("ScenarioName", resourceCulture);
            }
        }
        
        public static string ScenarioPositions {
            get {
                return ResourceManager.GetString("ScenarioPositions", resourceCulture);
            }
        }
        
        public static string ScenarioPositionsWithoutHeadCountPositions {
            get {
                return ResourceManager.GetString("ScenarioPositionsWithoutHeadCountPositions", resourceCulture);
            }
        }
        
        public static string ScenarioState {
            get {
                return ResourceManager.GetString("ScenarioState", resourceCulture);
            }
        }
        
        public static string ScheduledTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks", resourceCulture);
            }
        }
        
        public static string ScheduledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTaskType", resourceCulture);
            }
        }
        
        public static string Scholarship {
            get {
                return ResourceManager.GetString("Scholarship", resourceCulture);
            }
        }
        
        public static string SchoolName {
            get {
                return ResourceManager.GetString("SchoolName", resourceCulture);
            }
        }
        
        public static string SchoolRegistrationDate {
            get {
                return ResourceManager.GetString("SchoolRegistrationDate", resourceCulture);
            }
        }
        
        public static string Score {
            get {
                return ResourceManager.GetString("Score", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string SearchEmployee {
            get {
                return ResourceManager.GetString("SearchEmployee", resourceCulture);
            }
        }
        
        public static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        public static string SecondDegreeDisRelative {
            get {
                return ResourceManager.GetString("SecondDegreeDisRelative", resourceCulture);
            }
        }
        
        public static string SecondEmail {
            get {
                return ResourceManager.GetString("SecondEmail", resourceCulture);
            }
        }
        
        public static string SecondForeignLanguage {
            get {
                return ResourceManager.GetString("SecondForeignLanguage", resourceCulture);
            }
        }
        
        public static string SecondName {
            get {
                return ResourceManager.GetString("SecondName", resourceCulture);
            }
        }
        
        public static string SecondSupervisor {
            get {
                return ResourceManager.GetString("SecondSupervisor", resourceCulture);
            }
        }
        
        public static string SecondUniversity {
            get {
                return ResourceManager.GetString("SecondUniversity", resourceCulture);
            }
        }
        
        public static string SecondUniversityFaculty {
            get {
                return ResourceManager.GetString("SecondUniversityFaculty", resourceCulture);
            }
        }
        
        public static string SecondUniversityName {
            get {
                return ResourceManager.GetString("SecondUniversityName", resourceCulture);
            }
        }
        
        public static string SecondUniversitySection {
            get {
                return ResourceManager.GetString("SecondUniversitySection", resourceCulture);
            }
        }
        
        public static string SecondUniversityStudiedCity {
            get {
                return ResourceManager.GetString("SecondUniversityStudiedCity", resourceCulture);
            }
        }
        
        public static string SecondWife {
            get {
                return ResourceManager.GetString("SecondWife", resourceCulture);
            }
        }
        
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
        
        public static string SectionCantBeNull {
            get {
                return ResourceManager.GetString("SectionCantBeNull", resourceCulture);
            }
        }
        
        public static string SectionCode {
            get {
                return ResourceManager.GetString("SectionCode", resourceCulture);
            }
        }
        
        public static string SectionDepartment {
            get {
                return ResourceManager.GetString("SectionDepartment", resourceCulture);
            }
        }
        
        public static string SectionName {
            get {
                return ResourceManager.GetString("SectionName", resourceCulture);
            }
        }
        
        public static string Sector {
            get {
                return ResourceManager.GetString("Sector", resourceCulture);
            }
        }
        
        public static string SectorId {
            get {
                return ResourceManager.GetString("SectorId", resourceCulture);
            }
        }
        
        public static string SectorName {
            get {
                return ResourceManager.GetString("SectorName", resourceCulture);
            }
        }
        
        public static string SelectDocumentsToUpload {
            get {
                return ResourceManager.GetString("SelectDocumentsToUpload", resourceCulture);
            }
        }
        
        public static string SelectedFeatures {
            get {
                return ResourceManager.GetString("SelectedFeatures", resourceCulture);
            }
        }
        
        public static string SelectedMaterials {
            get {
                return ResourceManager.GetString("SelectedMaterials", resourceCulture);
            }
        }
        
        public static string SelectedRecordsShouldBelongToSameEmployee {
            get {
                return ResourceManager.GetString("SelectedRecordsShouldBelongToSameEmployee", resourceCulture);
            }
        }
        
        public static string SelectFieldsToBeShownInOrgChart {
            get {
                return ResourceManager.GetString("SelectFieldsToBeShownInOrgChart", resourceCulture);
            }
        }
        
        public static string SelectPhotoToUpload {
            get {
                return ResourceManager.GetString("SelectPhotoToUpload", resourceCulture);
            }
        }
        
        public static string SelectSuitableParticipant {
            get {
                return ResourceManager.GetString("SelectSuitableParticipant", resourceCulture);
            }
        }
        
        public static string SelectToBeChangedDocument {
            get {
                return ResourceManager.GetString("SelectToBeChangedDocument", resourceCulture);
            }
        }
        
        public static string SelectWithSuggestedRatio {
            get {
                return ResourceManager.GetString("SelectWithSuggestedRatio", resourceCulture);
            }
        }
        
        public static string SelfChild {
            get {
                return ResourceManager.GetString("SelfChild", resourceCulture);
            }
        }
        
        public static string SendEmailAfterAddingAnnouncement {
            get {
                return ResourceManager.GetString("SendEmailAfterAddingAnnouncement", resourceCulture);
            }
        }
        
        public static string SendEmailAfterAddingDocument {
            get {
                return ResourceManager.GetString("SendEmailAfterAddingDocument", resourceCulture);
            }
        }
        
        public static string SendMessageFailed {
            get {
                return ResourceManager.GetString("SendMessageFailed", resourceCulture);
            }
        }
        
        public static string SendParticipationRequest {
            get {
                return ResourceManager.GetString("SendParticipationRequest", resourceCulture);
            }
        }
        
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        public static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        public static string ServiceRouting {
            get {
                return ResourceManager.GetString("ServiceRouting", resourceCulture);
            }
        }
        
        public static string SessionExpiredMessage {
            get {
                return ResourceManager.GetString("SessionExpiredMessage", resourceCulture);
            }
        }
        
        public static string SessionTimeoutDialogTitle {
            get {
                return ResourceManager.GetString("SessionTimeoutDialogTitle", resourceCulture);
            }
        }
        
        public static string SessionTimeoutMessage {
            get {
                return ResourceManager.GetString("SessionTimeoutMessage", resourceCulture);
            }
        }
        
        public static string SetAsActive {
            get {
                return ResourceManager.GetString("SetAsActive", resourceCulture);
            }
        }
        
        public static string SetCalendarPeriod {
            get {
                return ResourceManager.GetString("SetCalendarPeriod", resourceCulture);
            }
        }
        
        public static string SetCalendarReminder {
            get {
                return ResourceManager.GetString("SetCalendarReminder", resourceCulture);
            }
        }
        
        public static string SetHappyDaysMod {
            get {
                return ResourceManager.GetString("SetHappyDaysMod", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string Shift {
            get {
                return ResourceManager.GetString("Shift", resourceCulture);
            }
        }
        
        public static string ShiftCode {
            get {
                return ResourceManager.GetString("ShiftCode", resourceCulture);
            }
        }
        
        public static string ShiftName {
            get {
                return ResourceManager.GetString("ShiftName", resourceCulture);
            }
        }
        
        public static string ShirtSize {
            get {
                return ResourceManager.GetString("ShirtSize", resourceCulture);
            }
        }
        
        public static string ShoeSize {
            get {
                return ResourceManager.GetString("ShoeSize", resourceCulture);
            }
        }
        
        public static string ShortDescription {
            get {
                return ResourceManager.GetString("ShortDescription", resourceCulture);
            }
        }
        
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        public static string ShowAbsenteeOnB2e {
            get {
                return ResourceManager.GetString("ShowAbsenteeOnB2e", resourceCulture);
            }
        }
        
        public static string ShowAbsenteePlansInGannt {
            get {
                return ResourceManager.GetString("ShowAbsenteePlansInGannt", resourceCulture);
            }
        }
        
        public static string ShowAccToDegree {
            get {
                return ResourceManager.GetString("ShowAccToDegree", resourceCulture);
            }
        }
        
        public static string ShowAdequateRecords {
            get {
                return ResourceManager.GetString("ShowAdequateRecords", resourceCulture);
            }
        }
        
        public static string ShowAdvanceOnB2E {
            get {
                return ResourceManager.GetString("ShowAdvanceOnB2E", resourceCulture);
            }
        }
        
        public static string ShowAfterLogin {
            get {
                return ResourceManager.GetString("ShowAfterLogin", resourceCulture);
            }
        }
        
        public static string ShowAll {
            get {
                return ResourceManager.GetString("ShowAll", resourceCulture);
            }
        }
        
        public static string ShowAllEmployees {
            get {
                return ResourceManager.GetString("ShowAllEmployees", resourceCulture);
            }
        }
        
        public static string ShowAnnouncementOnMyPage {
            get {
                return ResourceManager.GetString("ShowAnnouncementOnMyPage", resourceCulture);
            }
        }
        
        public static string ShowAnnouncementsOnB2E {
            get {
                return ResourceManager.GetString("ShowAnnouncementsOnB2E", resourceCulture);
            }
        }
        
        public static string ShowAsCv {
            get {
                return ResourceManager.GetString("ShowAsCv", resourceCulture);
            }
        }
        
        public static string ShowAsMatris {
            get {
                return ResourceManager.GetString("ShowAsMatris", resourceCulture);
            }
        }
        
        public static string ShowBodySizesOnEmployee {
            get {
                return ResourceManager.GetString("ShowBodySizesOnEmployee", resourceCulture);
            }
        }
        
        public static string ShowCode1 {
            get {
                return ResourceManager.GetString("ShowCode1", resourceCulture);
            }
        }
        
        public static string ShowCode2 {
            get {
                return ResourceManager.GetString("ShowCode2", resourceCulture);
            }
        }
        
        public static string ShowCode3 {
            get {
                return ResourceManager.GetString("ShowCode3", resourceCulture);
            }
        }
        
        public static string ShowCode4 {
            get {
                return ResourceManager.GetString("ShowCode4", resourceCulture);
            }
        }
        
        public static string ShowCode5 {
            get {
                return ResourceManager.GetString("ShowCode5", resourceCulture);
            }
        }
        
        public static string ShowCode6 {
            get {
                return ResourceManager.GetString("ShowCode6", resourceCulture);
            }
        }
        
        public static string ShowCode7 {
            get {
                return ResourceManager.GetString("ShowCode7", resourceCulture);
            }
        }
        
        public static string ShowCode8 {
            get {
                return ResourceManager.GetString("ShowCode8", resourceCulture);
            }
        }
        
        public static string ShowConvenientPerson {
            get {
                return ResourceManager.GetString("ShowConvenientPerson", resourceCulture);
            }
        }
        
        public static string ShowCountryAndCityOnPositionHistortyTab {
            get {
                return ResourceManager.GetString("ShowCountryAndCityOnPositionHistortyTab", resourceCulture);
            }
        }
        
        public static string ShowDebitOnB2E {
            get {
                return ResourceManager.GetString("ShowDebitOnB2E", resourceCulture);
            }
        }
        
        public static string ShowDebitsAsForm {
            get {
                return ResourceManager.GetString("ShowDebitsAsForm", resourceCulture);
            }
        }
        
        public static string ShowDepartmant {
            get {
                return ResourceManager.GetString("ShowDepartmant", resourceCulture);
            }
        }
        
        public static string ShowDoctorateInformation {
            get {
                return ResourceManager.GetString("ShowDoctorateInformation", resourceCulture);
            }
        }
        
        public static string ShowDoctorateInformationOnEducationTab {
            get {
                return ResourceManager.GetString("ShowDoctorateInformationOnEducationTab", resourceCulture);
            }
        }
        
        public static string ShowDocumentsOnB2E {
            get {
                return ResourceManager.GetString("ShowDocumentsOnB2E", resourceCulture);
            }
        }
        
        public static string ShowDocumentsOnMyPage {
            get {
                return ResourceManager.GetString("ShowDocumentsOnMyPage", resourceCulture);
            }
        }
        
        public static string ShowEducationRequestOnB2e {
            get {
                return ResourceManager.GetString("ShowEducationRequestOnB2e", resourceCulture);
            }
        }
        
        public static string ShowEmployeeDocumentsOnB2E {
            get {
                return ResourceManager.GetString("ShowEmployeeDocumentsOnB2E", resourceCulture);
            }
        }
        
        public static string ShowEmployeeLevelSetting {
            get {
                return ResourceManager.GetString("ShowEmployeeLevelSetting", resourceCulture);
            }
        }
        
        public static string ShowEmployeePayrollOnB2E {
            get {
                return ResourceManager.GetString("ShowEmployeePayrollOnB2E", resourceCulture);
            }
        }
        
        public static string ShowEmployeesInfosAccToEntityId {
            get {
                return ResourceManager.GetString("ShowEmployeesInfosAccToEntityId", resourceCulture);
            }
        }
        
        public static string ShowFindEmployeeOnB2e {
            get {
                return ResourceManager.GetString("ShowFindEmployeeOnB2e", resourceCulture);
            }
        }
        
        public static string ShowFromHere {
            get {
                return ResourceManager.GetString("ShowFromHere", resourceCulture);
            }
        }
        
        public static string ShowGroupCode {
            get {
                return ResourceManager.GetString("ShowGroupCode", resourceCulture);
            }
        }
        
        public static string ShowHappyDaysOnB2e {
            get {
                return ResourceManager.GetString("ShowHappyDaysOnB2e", resourceCulture);
            }
        }
        
        public static string ShowHappyDaysOnMyPage {
            get {
                return ResourceManager.GetString("ShowHappyDaysOnMyPage", resourceCulture);
            }
        }
        
        public static string ShowHighSchoolInformation {
            get {
                return ResourceManager.GetString("ShowHighSchoolInformation", resourceCulture);
            }
        }
        
        public static string ShowHighSchoolInformationOnEducationTab {
            get {
                return ResourceManager.GetString("ShowHighSchoolInformationOnEducationTab", resourceCulture);
            }
        }
        
        public static string ShowHoldingNodes {
            get {
                return ResourceManager.GetString("ShowHoldingNodes", resourceCulture);
            }
        }
        
        public static string ShowLanguageLevelAsGeneral {
            get {
                return ResourceManager.GetString("ShowLanguageLevelAsGeneral", resourceCulture);
            }
        }
        
        public static string ShowLegalChanges {
            get {
                return ResourceManager.GetString("ShowLegalChanges", resourceCulture);
            }
        }
        
        public static string ShowMainRegion {
            get {
                return ResourceManager.GetString("ShowMainRegion", resourceCulture);
            }
        }
        
        public static string ShowMainRegionAndSubRegionOnPositionHistortyTab {
            get {
                return ResourceManager.GetString("ShowMainRegionAndSubRegionOnPositionHistortyTab", resourceCulture);
            }
        }
        
        public static string ShowMasterInformation {
            get {
                return ResourceManager.GetString("ShowMasterInformation", resourceCulture);
            }
        }
        
        public static string ShowMasterInformationOnEducationTab {
            get {
                return ResourceManager.GetString("ShowMasterInformationOnEducationTab", resourceCulture);
            }
        }
        
        public static string ShowMigratedRecords {
            get {
                return ResourceManager.GetString("ShowMigratedRecords", resourceCulture);
            }
        }
        
        public static string ShowNewsOnB2E {
            get {
                return ResourceManager.GetString("ShowNewsOnB2E", resourceCulture);
            }
        }
        
        public static string ShowNewsOnMyPage {
            get {
                return ResourceManager.GetString("ShowNewsOnMyPage", resourceCulture);
            }
        }
        
        public static string ShowNotifications {
            get {
                return ResourceManager.GetString("ShowNotifications", resourceCulture);
            }
        }
        
        public static string ShowNotWorking {
            get {
                return ResourceManager.GetString("ShowNotWorking", resourceCulture);
            }
        }
    }
}
