namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    public partial class EmployeeResx {

        public static string ShowOnlyPersonelInfoOnHappyDays {
            get {
                return ResourceManager.GetString("ShowOnlyPersonelInfoOnHappyDays", resourceCulture);
            }
        }
        
        public static string ShowOnOrganisationChart {
            get {
                return ResourceManager.GetString("ShowOnOrganisationChart", resourceCulture);
            }
        }

        public static string ShowOrgMainNode {
            get {
                return ResourceManager.GetString("ShowOrgMainNode", resourceCulture);
            }
        }

        public static string ShowOrgSchemaLevel {
            get {
                return ResourceManager.GetString("ShowOrgSchemaLevel", resourceCulture);
            }
        }

        public static string ShowPassiveEmployees {
            get {
                return ResourceManager.GetString("ShowPassiveEmployees", resourceCulture);
            }
        }

        public static string ShowPassiveUsers {
            get {
                return ResourceManager.GetString("ShowPassiveUsers", resourceCulture);
            }
        }
 
        public static string ShowPayslip {
            get {
                return ResourceManager.GetString("ShowPayslip", resourceCulture);
            }
        }

        public static string ShowPerformanceOnEmployee {
            get {
                return ResourceManager.GetString("ShowPerformanceOnEmployee", resourceCulture);
            }
        }
        
        public static string ShowPersonalInfoOnB2E{
            get {
                return ResourceManager.GetString("ShowPersonalInfoOnB2E", resourceCulture);
            }
        }

        public static string ShowPhotos {
            get {
                return ResourceManager.GetString("ShowPhotos", resourceCulture);
            }
        }
        
        public static string ShowPhotosOnB2E{
            get {
                return ResourceManager.GetString("ShowPhotosOnB2E", resourceCulture);
            }
        }

        public static string ShowPlan {
            get {
                return ResourceManager.GetString("ShowPlan", resourceCulture);
            }
        }

        public static string ShowPrimarySchoolInformation {
            get {
                return ResourceManager.GetString("ShowPrimarySchoolInformation", resourceCulture);
            }
        }
        
        public static string ShowPrimarySchoolInformationOnEducationTab{
            get {
                return ResourceManager.GetString("ShowPrimarySchoolInformationOnEducationTab", resourceCulture);
            }
        }

        public static string ShowReport{
            get {
                return ResourceManager.GetString("ShowReport", resourceCulture);
            }
        }

        public static string ShowSafetyAndHealthOnEmployee{
            get {
                return ResourceManager.GetString("ShowSafetyAndHealthOnEmployee", resourceCulture);
            }
        }

        public static string ShowSecondUniversityInformation {
            get {
                return ResourceManager.GetString("ShowSecondUniversityInformation", resourceCulture);
            }
        }
        
        public static string ShowSecondUniversityInformationOnEducationTab{
            get {
                return ResourceManager.GetString("ShowSecondUniversityInformationOnEducationTab", resourceCulture);
            }
        }

        public static string ShowSection {
            get {
                return ResourceManager.GetString("ShowSection", resourceCulture);
            }
        }

        public static string ShowSubEmployeeAbsenteeRequest {
            get {
                return ResourceManager.GetString("ShowSubEmployeeAbsenteeRequest", resourceCulture);
            }
        }

        public static string ShowSubRegion {
            get {
                return ResourceManager.GetString("ShowSubRegion", resourceCulture);
            }
        }

        public static string ShowSuggestionOnB2E{
            get {
                return ResourceManager.GetString("ShowSuggestionOnB2E", resourceCulture);
            }
        }
        
        public static string ShowSurveyOnB2E{
            get {
                return ResourceManager.GetString("ShowSurveyOnB2E", resourceCulture);
            }
        }

        public static string ShowThirdUniversityInformation {
            get {
                return ResourceManager.GetString("ShowThirdUniversityInformation", resourceCulture);
            }
        }
        
        public static string ShowThirdUniversityInformationOnEducationTab{
            get {
                return ResourceManager.GetString("ShowThirdUniversityInformationOnEducationTab", resourceCulture);
            }
        }

        public static string ShowTownAndLocalityOnPositionHistortyTab {
            get {
                return ResourceManager.GetString("ShowTownAndLocalityOnPositionHistortyTab", resourceCulture);
            }
        }

        public static string ShowUnit {
            get {
                return ResourceManager.GetString("ShowUnit", resourceCulture);
            }
        }

        public static string ShowUniversityInformation {
            get {
                return ResourceManager.GetString("ShowUniversityInformation", resourceCulture);
            }
        }
        
        public static string ShowUniversityInformationOnEducationTab{
            get {
                return ResourceManager.GetString("ShowUniversityInformationOnEducationTab", resourceCulture);
            }
        }

        public static string ShowUnrepeatedRecords {
            get {
                return ResourceManager.GetString("ShowUnrepeatedRecords", resourceCulture);
            }
        }

        public static string ShowWeatherForecastOnB2E{
            get {
                return ResourceManager.GetString("ShowWeatherForecastOnB2E", resourceCulture);
            }
        }
        
        public static string ShowWeatherOnMyPage{
            get {
                return ResourceManager.GetString("ShowWeatherOnMyPage", resourceCulture);
            }
        }

        public static string ShowWhoIsAbsentOnB2e{
            get {
                return ResourceManager.GetString("ShowWhoIsAbsentOnB2e", resourceCulture);
            }
        }
        
        public static string ShowWhoIsAbsentOnMyPage{
            get {
                return ResourceManager.GetString("ShowWhoIsAbsentOnMyPage", resourceCulture);
            }
        }

        public static string ShowWhoStartsOnB2e{
            get {
                return ResourceManager.GetString("ShowWhoStartsOnB2e", resourceCulture);
            }
        }
        
        public static string ShowWhoStartsOnMyPage{
            get {
                return ResourceManager.GetString("ShowWhoStartsOnMyPage", resourceCulture);
            }
        }

        public static string Sibling {
            get {
                return ResourceManager.GetString("Sibling", resourceCulture);
            }
        }

        public static string Single {
            get {
                return ResourceManager.GetString("Single", resourceCulture);
            }
        }

        public static string Situation{
            get {
                return ResourceManager.GetString("Situation", resourceCulture);
            }
        }

        public static string SituationCode {
            get {
                return ResourceManager.GetString("SituationCode", resourceCulture);
            }
        }

        public static string SituationDate {
            get {
                return ResourceManager.GetString("SituationDate", resourceCulture);
            }
        }

        public static string SituationEmployeeId {
            get {
                return ResourceManager.GetString("SituationEmployeeId", resourceCulture);
            }
        }

        public static string SituationExpression {
            get {
                return ResourceManager.GetString("SituationExpression", resourceCulture);
            }
        }

        public static string SixMonths {
            get {
                return ResourceManager.GetString("SixMonths", resourceCulture);
            }
        }

        public static string Smoke {
            get {
                return ResourceManager.GetString("Smoke", resourceCulture);
            }
        }

        public static string Society {
            get {
                return ResourceManager.GetString("Society", resourceCulture);
            }
        }

        public static string Son {
            get {
                return ResourceManager.GetString("Son", resourceCulture);
            }
        }

        public static string SOSYAL_YARDIMLAR_TOPLAMI{
            get {
                return ResourceManager.GetString("SOSYAL_YARDIMLAR_TOPLAMI", resourceCulture);
            }
        }

        public static string SpecialCondition {
            get {
                return ResourceManager.GetString("SpecialCondition", resourceCulture);
            }
        }

        public static string SpecialConstraints {
            get {
                return ResourceManager.GetString("SpecialConstraints", resourceCulture);
            }
        }

        public static string SpecialFields {
            get {
                return ResourceManager.GetString("SpecialFields", resourceCulture);
            }
        }

        public static string SpouseState {
            get {
                return ResourceManager.GetString("SpouseState", resourceCulture);
            }
        }

        public static string SSK {
            get {
                return ResourceManager.GetString("SSK", resourceCulture);
            }
        }

        public static string SSK_ISCI_PRIMI {
            get {
                return ResourceManager.GetString("SSK_ISCI_PRIMI", resourceCulture);
            }
        }

        public static string SSK_ISVEREN_PRIMI {
            get {
                return ResourceManager.GetString("SSK_ISVEREN_PRIMI", resourceCulture);
            }
        }

        public static string SSK_TERKIN {
            get {
                return ResourceManager.GetString("SSK_TERKIN", resourceCulture);
            }
        }

        public static string StaffCountCannotBeZero {
            get {
                return ResourceManager.GetString("StaffCountCannotBeZero", resourceCulture);
            }
        }

        public static string StartAndEndDateAreRequired {
            get {
                return ResourceManager.GetString("StartAndEndDateAreRequired", resourceCulture);
            }
        }

        public static string StartDateIsRequiredForCongratulationMail {
            get {
                return ResourceManager.GetString("StartDateIsRequiredForCongratulationMail", resourceCulture);
            }
        }

        public static string StartDateIsRequiredForInformationMail {
            get {
                return ResourceManager.GetString("StartDateIsRequiredForInformationMail", resourceCulture);
            }
        }

        public static string StartOrganizationSchemaOnB2E {
            get {
                return ResourceManager.GetString("StartOrganizationSchemaOnB2E", resourceCulture);
            }
        }

        public static string StartProcess {
            get {
                return ResourceManager.GetString("StartProcess", resourceCulture);
            }
        }

        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }

        public static string StateDate {
            get {
                return ResourceManager.GetString("StateDate", resourceCulture);
            }
        }

        public static string StateReason {
            get {
                return ResourceManager.GetString("StateReason", resourceCulture);
            }
        }

        public static string Status{
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }

        public static string StepChild{
            get {
                return ResourceManager.GetString("StepChild", resourceCulture);
            }
        }

        public static string StorageType {
            get {
                return ResourceManager.GetString("StorageType", resourceCulture);
            }
        }

        public static string Street {
            get {
                return ResourceManager.GetString("Street", resourceCulture);
            }
        }

        public static string StructureEntranceDate {
            get {
                return ResourceManager.GetString("StructureEntranceDate", resourceCulture);
            }
        }

        public static string StudiedCity {
            get {
                return ResourceManager.GetString("StudiedCity", resourceCulture);
            }
        }

        public static string StudiesLanguages {
            get {
                return ResourceManager.GetString("StudiesLanguages", resourceCulture);
            }
        }

        public static string Study {
            get {
                return ResourceManager.GetString("Study", resourceCulture);
            }
        }

        public static string StudyDefinitions {
            get {
                return ResourceManager.GetString("StudyDefinitions", resourceCulture);
            }
        }

        public static string SubEmployee {
            get {
                return ResourceManager.GetString("SubEmployee", resourceCulture);
            }
        }

        public static string SubEmployeeAbsenteeRequest {
            get {
                return ResourceManager.GetString("SubEmployeeAbsenteeRequest", resourceCulture);
            }
        }

        public static string SubEmployeeDebits{
            get {
                return ResourceManager.GetString("SubEmployeeDebits", resourceCulture);
            }
        }

        public static string SubjectTitle {
            get {
                return ResourceManager.GetString("SubjectTitle", resourceCulture);
            }
        }

        public static string SubRegion{
            get {
                return ResourceManager.GetString("SubRegion", resourceCulture);
            }
        }

        public static string SubRegionCode {
            get {
                return ResourceManager.GetString("SubRegionCode", resourceCulture);
            }
        }

        public static string SubRegionName {
            get {
                return ResourceManager.GetString("SubRegionName", resourceCulture);
            }
        }
        
        public static string SuccessfullySaved {
            get {
                return ResourceManager.GetString("SuccessfullySaved", resourceCulture);
            }
        }

        public static string Suggestion {
            get {
                return ResourceManager.GetString("Suggestion", resourceCulture);
            }
        }

        public static string SuggestionAndComplaint {
            get {
                return ResourceManager.GetString("SuggestionAndComplaint", resourceCulture);
            }
        }

        public static string SuggestionCategories {
            get {
                return ResourceManager.GetString("SuggestionCategories", resourceCulture);
            }
        }

        public static string SuggestionCommittees {
            get {
                return ResourceManager.GetString("SuggestionCommittees", resourceCulture);
            }
        }

        public static string SuggestionDate {
            get {
                return ResourceManager.GetString("SuggestionDate", resourceCulture);
            }
        }

        public static string SuggestionSituation {
            get {
                return ResourceManager.GetString("SuggestionSituation", resourceCulture);
            }
        }

        public static string SuggestionSituationScoreCannotBeUnderZero {
            get {
                return ResourceManager.GetString("SuggestionSituationScoreCannotBeUnderZero", resourceCulture);
            }
        }

        public static string Sum {
            get {
                return ResourceManager.GetString("Sum", resourceCulture);
            }
        }

        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }

        public static string Supervisor{
            get {
                return ResourceManager.GetString("Supervisor", resourceCulture);
            }
        }

        public static string SupervisorAppellation {
            get {
                return ResourceManager.GetString("SupervisorAppellation", resourceCulture);
            }
        }

        public static string SupervisorCancellationConfirmationIsRemoved {
            get {
                return ResourceManager.GetString("SupervisorCancellationConfirmationIsRemoved", resourceCulture);
            }
        }

        public static string SupervisorCancellationConfirmed {
            get {
                return ResourceManager.GetString("SupervisorCancellationConfirmed", resourceCulture);
            }
        }

        public static string SupervisorConfirmation {
            get {
                return ResourceManager.GetString("SupervisorConfirmation", resourceCulture);
            }
        }

        public static string SupervisorConfirmationIsRemoved {
            get {
                return ResourceManager.GetString("SupervisorConfirmationIsRemoved", resourceCulture);
            }
        }

        public static string SupervisorConfirmationReason {
            get {
                return ResourceManager.GetString("SupervisorConfirmationReason", resourceCulture);
            }
        }

        public static string SupervisorEmail {
            get {
                return ResourceManager.GetString("SupervisorEmail", resourceCulture);
            }
        }

        public static string SupervisorId {
            get {
                return ResourceManager.GetString("SupervisorId", resourceCulture);
            }
        }

        public static string SupervisorNameSurname {
            get {
                return ResourceManager.GetString("SupervisorNameSurname", resourceCulture);
            }
        }

        public static string SupervisorPhone {
            get {
                return ResourceManager.GetString("SupervisorPhone", resourceCulture);
            }
        }

        public static string SupervisorRealisationConfirmationIsRemoved {
            get {
                return ResourceManager.GetString("SupervisorRealisationConfirmationIsRemoved", resourceCulture);
            }
        }

        public static string SupervisorRealisationConfirmed {
            get {
                return ResourceManager.GetString("SupervisorRealisationConfirmed", resourceCulture);
            }
        }

        public static string SupervisorRejectionIsRemoved {
            get {
                return ResourceManager.GetString("SupervisorRejectionIsRemoved", resourceCulture);
            }
        }

        public static string SupervisorRejectionReason {
            get {
                return ResourceManager.GetString("SupervisorRejectionReason", resourceCulture);
            }
        }

        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }

        public static string SustainedChild {
            get {
                return ResourceManager.GetString("SustainedChild", resourceCulture);
            }
        }

        public static string SystemSettings {
            get {
                return ResourceManager.GetString("SystemSettings", resourceCulture);
            }
        }

        public static string Tahakkuk{
            get {
                return ResourceManager.GetString("Tahakkuk", resourceCulture);
            }
        }

        public static string TakeBackDate{
            get {
                return ResourceManager.GetString("TakeBackDate", resourceCulture);
            }
        }

        public static string TakeBackMaterial{
            get {
                return ResourceManager.GetString("TakeBackMaterial", resourceCulture);
            }
        }

        public static string TakeSum {
            get {
                return ResourceManager.GetString("TakeSum", resourceCulture);
            }
        }

        public static string Tasks{
            get {
                return ResourceManager.GetString("Tasks", resourceCulture);
            }
        }

        public static string TaxIdNumber {
            get {
                return ResourceManager.GetString("TaxIdNumber", resourceCulture);
            }
        }

        public static string TcIdentityNo {
            get {
                return ResourceManager.GetString("TcIdentityNo", resourceCulture);
            }
        }

        public static string TemplateTitle {
            get {
                return ResourceManager.GetString("TemplateTitle", resourceCulture);
            }
        }

        public static string Terkin {
            get {
                return ResourceManager.GetString("Terkin", resourceCulture);
            }
        }

        public static string TermDisability{
            get {
                return ResourceManager.GetString("TermDisability", resourceCulture);
            }
        }

        public static string TerminateReason{
            get {
                return ResourceManager.GetString("TerminateReason", resourceCulture);
            }
        }

        public static string Termination {
            get {
                return ResourceManager.GetString("Termination", resourceCulture);
            }
        }

        public static string TerrorVictim {
            get {
                return ResourceManager.GetString("TerrorVictim", resourceCulture);
            }
        }

        public static string TerrorVictimDesc {
            get {
                return ResourceManager.GetString("TerrorVictimDesc", resourceCulture);
            }
        }

        public static string Text1 {
            get {
                return ResourceManager.GetString("Text1", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestAccepted {
            get {
                return ResourceManager.GetString("TheAbsenteeRequestAccepted", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestHasBeenCanceled {
            get {
                return ResourceManager.GetString("TheAbsenteeRequestHasBeenCanceled", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestHasBeenRejected {
            get {
                return ResourceManager.GetString("TheAbsenteeRequestHasBeenRejected", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestHasBeenRemovedRejection {
            get {
                return ResourceManager.GetString("TheAbsenteeRequestHasBeenRemovedRejection", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestHasBeenUpdated {
            get {
                return ResourceManager.GetString("TheAbsenteeRequestHasBeenUpdated", resourceCulture);
            }
        }

        public static string TheAbsenteeRequestIsDeleted{
            get {
                return ResourceManager.GetString("TheAbsenteeRequestIsDeleted", resourceCulture);
            }
        }

        public static string TheAcceptedRequestRemoved{
            get {
                return ResourceManager.GetString("TheAcceptedRequestRemoved", resourceCulture);
            }
        }

        public static string TheAcceptedRequestUsed {
            get {
                return ResourceManager.GetString("TheAcceptedRequestUsed", resourceCulture);
            }
        }

        public static string TheCancellationConfirmationIsRemoved {
            get {
                return ResourceManager.GetString("TheCancellationConfirmationIsRemoved", resourceCulture);
            }
        }

        public static string TheCancellationIsConfirmed {
            get {
                return ResourceManager.GetString("TheCancellationIsConfirmed", resourceCulture);
            }
        }

        public static string TheCancellationIsRemoved {
            get {
                return ResourceManager.GetString("TheCancellationIsRemoved", resourceCulture);
            }
        }

        public static string TheConfirmedAbsenteCanceled {
            get {
                return ResourceManager.GetString("TheConfirmedAbsenteCanceled", resourceCulture);
            }
        }

        public static string TheConfirmedAbsenteCanceledbyEmployee {
            get {
                return ResourceManager.GetString("TheConfirmedAbsenteCanceledbyEmployee", resourceCulture);
            }
        }

        public static string TheConfirmedAbsenteCancellationIsRemoved {
            get {
                return ResourceManager.GetString("TheConfirmedAbsenteCancellationIsRemoved", resourceCulture);
            }
        }

        public static string TheConfirmedAbsenteCancellationIsRemovedbyEmployee {
            get {
                return ResourceManager.GetString("TheConfirmedAbsenteCancellationIsRemovedbyEmployee", resourceCulture);
            }
        }

        public static string TheRealisationConfirmationIsRemoved {
            get {
                return ResourceManager.GetString("TheRealisationConfirmationIsRemoved", resourceCulture);
            }
        }

        public static string TheRealisationInfoIsConfirmed {
            get {
                return ResourceManager.GetString("TheRealisationInfoIsConfirmed", resourceCulture);
            }
        }

        public static string TheRealisationInfoIsRemoved {
            get {
                return ResourceManager.GetString("TheRealisationInfoIsRemoved", resourceCulture);
            }
        }

        public static string TheRealisationInfoIsUpdated {
            get {
                return ResourceManager.GetString("TheRealisationInfoIsUpdated", resourceCulture);
            }
        }

        public static string ThereAreNoAbsenteeInTheSelectedPeriod {
            get {
                return ResourceManager.GetString("ThereAreNoAbsenteeInTheSelectedPeriod", resourceCulture);
            }
        }

        public static string ThereAreNoAbsentsInTheSelectedPeriod {
            get {
                return ResourceManager.GetString("ThereAreNoAbsentsInTheSelectedPeriod", resourceCulture);
            }
        }

        public static string ThereAreNoEnterInTheSelectedPeriod {
            get {
                return ResourceManager.GetString("ThereAreNoEnterInTheSelectedPeriod", resourceCulture);
            }
        }

        public static string ThereAreNoPresentAbsentee {
            get {
                return ResourceManager.GetString("ThereAreNoPresentAbsentee", resourceCulture);
            }
        }

        public static string ThereAreNoPresentCertificate {
            get {
                return ResourceManager.GetString("ThereAreNoPresentCertificate", resourceCulture);
            }
        }

        public static string ThereAreNoPresentCompetence {
            get {
                return ResourceManager.GetString("ThereAreNoPresentCompetence", resourceCulture);
            }
        }

        public static string ThereAreNoPresentEducation {
            get {
                return ResourceManager.GetString("ThereAreNoPresentEducation", resourceCulture);
            }
        }

        public static string ThereAreNoPresentExam {
            get {
                return ResourceManager.GetString("ThereAreNoPresentExam", resourceCulture);
            }
        }

        public static string ThereAreNoPresentExperience{
            get {
                return ResourceManager.GetString("ThereAreNoPresentExperience", resourceCulture);
            }
        }

        public static string ThereAreNoPresentLicense {
            get {
                return ResourceManager.GetString("ThereAreNoPresentLicense", resourceCulture);
            }
        }

        public static string ThereAreNoPresentPosition {
            get {
                return ResourceManager.GetString("ThereAreNoPresentPosition", resourceCulture);
            }
        }

        public static string ThereAreNoPresentPricePunishment {
            get {
                return ResourceManager.GetString("ThereAreNoPresentPricePunishment", resourceCulture);
            }
        }

        public static string ThereAreNoPresentPricePunishmentProcess {
            get {
                return ResourceManager.GetString("ThereAreNoPresentPricePunishmentProcess", resourceCulture);
            }
        }

        public static string ThereAreNoPresentReferences {
            get {
                return ResourceManager.GetString("ThereAreNoPresentReferences", resourceCulture);
            }
        }

        public static string ThereAreNoPresentRelative {
            get {
                return ResourceManager.GetString("ThereAreNoPresentRelative", resourceCulture);
            }
        }

        public static string ThereIsAnIntersectingAbsentee {
            get {
                return ResourceManager.GetString("ThereIsAnIntersectingAbsentee", resourceCulture);
            }
        }

        public static string ThereIsAnIntersectingAbsenteePlan {
            get {
                return ResourceManager.GetString("ThereIsAnIntersectingAbsenteePlan", resourceCulture);
            }
        }

        public static string ThereIsNoAbsenteePlan {
            get {
                return ResourceManager.GetString("ThereIsNoAbsenteePlan", resourceCulture);
            }
        }

        public static string ThereIsNoStartersThisMonth {
            get {
                return ResourceManager.GetString("ThereIsNoStartersThisMonth", resourceCulture);
            }
        }

        public static string ThereIsNoStartersThisWeek {
            get {
                return ResourceManager.GetString("ThereIsNoStartersThisWeek", resourceCulture);
            }
        }

        public static string ThereIsNoStartersToday {
            get {
                return ResourceManager.GetString("ThereIsNoStartersToday", resourceCulture);
            }
        }

        public static string ThereIsSuggestionSituationWithSameCode {
            get {
                return ResourceManager.GetString("ThereIsSuggestionSituationWithSameCode", resourceCulture);
            }
        }

        public static string ThirdDegreeDisRelative {
            get {
                return ResourceManager.GetString("ThirdDegreeDisRelative", resourceCulture);
            }
        }

        public static string ThirdForeignLabguage {
            get {
                return ResourceManager.GetString("ThirdForeignLabguage", resourceCulture);
            }
        }

        public static string ThirdUniversity {
            get {
                return ResourceManager.GetString("ThirdUniversity", resourceCulture);
            }
        }

        public static string ThirdUniversityFaculty {
            get {
                return ResourceManager.GetString("ThirdUniversityFaculty", resourceCulture);
            }
        }

        public static string ThirdUniversityName {
            get {
                return ResourceManager.GetString("ThirdUniversityName", resourceCulture);
            }
        }

        public static string ThirdUniversitySection {
            get {
                return ResourceManager.GetString("ThirdUniversitySection", resourceCulture);
            }
        }

        public static string ThirdUniversityStudiedCity {
            get {
                return ResourceManager.GetString("ThirdUniversityStudiedCity", resourceCulture);
            }
        }

        public static string ThirdWife {
            get {
                return ResourceManager.GetString("ThirdWife", resourceCulture);
            }
        }

        public static string ThisMemberIsInThisCommitteeAlready {
            get {
                return ResourceManager.GetString("ThisMemberIsInThisCommitteeAlready", resourceCulture);
            }
        }

        public static string ThisMonth {
            get {
                return ResourceManager.GetString("ThisMonth", resourceCulture);
            }
        }

        public static string ThisMustBeAnAssignmentOperation {
            get {
                return ResourceManager.GetString("ThisMustBeAnAssignmentOperation", resourceCulture);
            }
        }

        public static string Thisoperationchangesorganizationalstructure {
            get {
                return ResourceManager.GetString("Thisoperationchangesorganizationalstructure", resourceCulture);
            }
        }

        public static string ThisWeek {
            get {
                return ResourceManager.GetString("ThisWeek", resourceCulture);
            }
        }

        public static string ThreeMonths {
            get {
                return ResourceManager.GetString("ThreeMonths", resourceCulture);
            }
        }

        public static string TigerHRInsuranceState {
            get {
                return ResourceManager.GetString("TigerHRInsuranceState", resourceCulture);
            }
        }

        public static string Title{
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        public static string ToMail {
            get {
                return ResourceManager.GetString("ToMail", resourceCulture);
            }
        }

        public static string ToMailCantbeNull {
            get {
                return ResourceManager.GetString("ToMailCantbeNull", resourceCulture);
            }
        }

        public static string TOPLAM_GUN{
            get {
                return ResourceManager.GetString("TOPLAM_GUN", resourceCulture);
            }
        }

        public static string TOPLAM_SSK_PRIMI {
            get {
                return ResourceManager.GetString("TOPLAM_SSK_PRIMI", resourceCulture);
            }
        }

        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }

        public static string TotalCount {
            get {
                return ResourceManager.GetString("TotalCount", resourceCulture);
            }
        }

        public static string TotalOrganizationNodeCount {
            get {
                return ResourceManager.GetString("TotalOrganizationNodeCount", resourceCulture);
            }
        }

        public static string TotalPercentage{
            get {
                return ResourceManager.GetString("TotalPercentage", resourceCulture);
            }
        }

        public static string TotalWorkExperience{
            get {
                return ResourceManager.GetString("TotalWorkExperience", resourceCulture);
            }
        }

        public static string Town {
            get {
                return ResourceManager.GetString("Town", resourceCulture);
            }
        }

        public static string TownCode {
            get {
                return ResourceManager.GetString("TownCode", resourceCulture);
            }
        }

        public static string TownName {
            get {
                return ResourceManager.GetString("TownName", resourceCulture);
            }
        }

        public static string Trainee_4A {
            get {
                return ResourceManager.GetString("Trainee_4A", resourceCulture);
            }
        }

        public static string TransferAdvanceOperationError {
            get {
                return ResourceManager.GetString("TransferAdvanceOperationError", resourceCulture);
            }
        }

        public static string Travel {
            get {
                return ResourceManager.GetString("Travel", resourceCulture);
            }
        }

        public static string TrousersSize {
            get {
                return ResourceManager.GetString("TrousersSize", resourceCulture);
            }
        }

        public static string TurnOverDays {
            get {
                return ResourceManager.GetString("TurnOverDays", resourceCulture);
            }
        }

        public static string TwelveMonths {
            get {
                return ResourceManager.GetString("TwelveMonths", resourceCulture);
            }
        }

        public static string TwitterInfo {
            get {
                return ResourceManager.GetString("TwitterInfo", resourceCulture);
            }
        }

        public static string TwitterSearchKey {
            get {
                return ResourceManager.GetString("TwitterSearchKey", resourceCulture);
            }
        }

        public static string TwoRecordsAtLeastHasToBeSelected {
            get {
                return ResourceManager.GetString("TwoRecordsAtLeastHasToBeSelected", resourceCulture);
            }
        }

        public static string TxtUserOptional1{
            get {
                return ResourceManager.GetString("TxtUserOptional1", resourceCulture);
            }
        }

        public static string TxtUserOptional2{
            get {
                return ResourceManager.GetString("TxtUserOptional2", resourceCulture);
            }
        }

        public static string TxtUserOptional3{
            get {
                return ResourceManager.GetString("TxtUserOptional3", resourceCulture);
            }
        }

        public static string TxtUserOptional4{
            get {
                return ResourceManager.GetString("TxtUserOptional4", resourceCulture);
            }
        }

        public static string Type{
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }

        public static string TypeName{
            get {
                return ResourceManager.GetString("TypeName", resourceCulture);
            }
        }

        public static string Ucret {
            get {
                return ResourceManager.GetString("Ucret", resourceCulture);
            }
        }

        public static string UCRET_NEVI {
            get {
                return ResourceManager.GetString("UCRET_NEVI", resourceCulture);
            }
        }

        public static string UCRETI {
            get {
                return ResourceManager.GetString("UCRETI", resourceCulture);
            }
        }

        public static string Undergraduate {
            get {
                return ResourceManager.GetString("Undergraduate", resourceCulture);
            }
        }

        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }

        public static string UnitCode {
            get {
                return ResourceManager.GetString("UnitCode", resourceCulture);
            }
        }

        public static string UnitName {
            get {
                return ResourceManager.GetString("UnitName", resourceCulture);
            }
        }

        public static string UnitPosition {
            get {
                return ResourceManager.GetString("UnitPosition", resourceCulture);
            }
        }

        public static string University {
            get {
                return ResourceManager.GetString("University", resourceCulture);
            }
        }

        public static string UniversityDegree {
            get {
                return ResourceManager.GetString("UniversityDegree", resourceCulture);
            }
        }

        public static string UniversityDegreeType {
            get {
                return ResourceManager.GetString("UniversityDegreeType", resourceCulture);
            }
        }

        public static string UniversityEducationType {
            get {
                return ResourceManager.GetString("UniversityEducationType", resourceCulture);
            }
        }

        public static string UniversityId {
            get {
                return ResourceManager.GetString("UniversityId", resourceCulture);
            }
        }

        public static string UniversityName {
            get {
                return ResourceManager.GetString("UniversityName", resourceCulture);
            }
        }
    }
}
