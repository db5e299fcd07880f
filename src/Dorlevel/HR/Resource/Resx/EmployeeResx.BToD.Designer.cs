namespace Dorlevel.HR.Resource.Resx {
    public partial class EmployeeResx {

        public static string BagKurRetirement_4B {
            get {
                return ResourceManager.GetString("BagKurRetirement_4B", resourceCulture);
            }
        }

        public static string Bank {
            get {
                return ResourceManager.GetString("Bank", resourceCulture);
            }
        }

        public static string Bank1 {
            get {
                return ResourceManager.GetString("Bank1", resourceCulture);
            }
        }

        public static string Bank2 {
            get {
                return ResourceManager.GetString("Bank2", resourceCulture);
            }
        }

        public static string Bank3 {
            get {
                return ResourceManager.GetString("Bank3", resourceCulture);
            }
        }

        public static string Bank4 {
            get {
                return ResourceManager.GetString("Bank4", resourceCulture);
            }
        }

        public static string Bank5 {
            get {
                return ResourceManager.GetString("Bank5", resourceCulture);
            }
        }

        public static string BankAccount {
            get {
                return ResourceManager.GetString("BankAccount", resourceCulture);
            }
        }

        public static string BankBranch {
            get {
                return ResourceManager.GetString("BankBranch", resourceCulture);
            }
        }

        public static string BankCode {
            get {
                return ResourceManager.GetString("BankCode", resourceCulture);
            }
        }

        public static string BankDefinitions {
            get {
                return ResourceManager.GetString("BankDefinitions", resourceCulture);
            }
        }

        public static string BankName {
            get {
                return ResourceManager.GetString("BankName", resourceCulture);
            }
        }

        public static string BarCharts {
            get {
                return ResourceManager.GetString("BarCharts", resourceCulture);
            }
        }

        public static string BDayMessage {
            get {
                return ResourceManager.GetString("BDayMessage", resourceCulture);
            }
        }

        public static string BDayMsgTitle {
            get {
                return ResourceManager.GetString("BDayMsgTitle", resourceCulture);
            }
        }

        public static string Begin {
            get {
                return ResourceManager.GetString("Begin", resourceCulture);
            }
        }

        public static string BeginAndEndDateAreRequiredForTheNewRecord {
            get {
                return ResourceManager.GetString("BeginAndEndDateAreRequiredForTheNewRecord", resourceCulture);
            }
        }

        public static string BeginDate {
            get {
                return ResourceManager.GetString("BeginDate", resourceCulture);
            }
        }

        public static string BeginDateCantBeChanged {
            get {
                return ResourceManager.GetString("BeginDateCantBeChanged", resourceCulture);
            }
        }

        public static string BeginDateCantBeGreaterThanBackToWorkDate {
            get {
                return ResourceManager.GetString("BeginDateCantBeGreaterThanBackToWorkDate", resourceCulture);
            }
        }

        public static string BeginDateCantBeGreaterThenEndDate {
            get {
                return ResourceManager.GetString("BeginDateCantBeGreaterThenEndDate", resourceCulture);
            }
        }

        public static string BeginDateCantBeNull {
            get {
                return ResourceManager.GetString("BeginDateCantBeNull", resourceCulture);
            }
        }

        public static string BeginDateIsRequired {
            get {
                return ResourceManager.GetString("BeginDateIsRequired", resourceCulture);
            }
        }

        public static string BeginDateMustBeNewer {
            get {
                return ResourceManager.GetString("BeginDateMustBeNewer", resourceCulture);
            }
        }

        public static string BeginDateMustBeNewerThanPreviousOne {
            get {
                return ResourceManager.GetString("BeginDateMustBeNewerThanPreviousOne", resourceCulture);
            }
        }

        public static string BeginHour {
            get {
                return ResourceManager.GetString("BeginHour", resourceCulture);
            }
        }

        public static string BeginHourIsRequired {
            get {
                return ResourceManager.GetString("BeginHourIsRequired", resourceCulture);
            }
        }

        public static string BeginYear {
            get {
                return ResourceManager.GetString("BeginYear", resourceCulture);
            }
        }

        public static string BeginYr {
            get {
                return ResourceManager.GetString("BeginYr", resourceCulture);
            }
        }

        public static string BenefitExpectation {
            get {
                return ResourceManager.GetString("BenefitExpectation", resourceCulture);
            }
        }

        public static string BeQuestionedOnRecruit {
            get {
                return ResourceManager.GetString("BeQuestionedOnRecruit", resourceCulture);
            }
        }

        public static string BeSureThatReportDesignExistsForEntity {
            get {
                return ResourceManager.GetString("BeSureThatReportDesignExistsForEntity", resourceCulture);
            }
        }

        public static string Between {
            get {
                return ResourceManager.GetString("Between", resourceCulture);
            }
        }

        public static string Birth {
            get {
                return ResourceManager.GetString("Birth", resourceCulture);
            }
        }

        public static string BirthDay {
            get {
                return ResourceManager.GetString("BirthDay", resourceCulture);
            }
        }

        public static string Birthdays {
            get {
                return ResourceManager.GetString("Birthdays", resourceCulture);
            }
        }

        public static string BloodGroup {
            get {
                return ResourceManager.GetString("BloodGroup", resourceCulture);
            }
        }

        public static string BlueCollar {
            get {
                return ResourceManager.GetString("BlueCollar", resourceCulture);
            }
        }

        public static string BNegative {
            get {
                return ResourceManager.GetString("BNegative", resourceCulture);
            }
        }

        public static string BodySizes {
            get {
                return ResourceManager.GetString("BodySizes", resourceCulture);
            }
        }

        public static string Boulevard {
            get {
                return ResourceManager.GetString("Boulevard", resourceCulture);
            }
        }

        public static string BPositive {
            get {
                return ResourceManager.GetString("BPositive", resourceCulture);
            }
        }

        public static string Branches {
            get {
                return ResourceManager.GetString("Branches", resourceCulture);
            }
        }

        public static string Brut {
            get {
                return ResourceManager.GetString("Brut", resourceCulture);
            }
        }

        public static string CalculateAbsenteeDuration {
            get {
                return ResourceManager.GetString("CalculateAbsenteeDuration", resourceCulture);
            }
        }

        public static string CalculationOfAppropriateProfile {
            get {
                return ResourceManager.GetString("CalculationOfAppropriateProfile", resourceCulture);
            }
        }

        public static string CalendarSettings {
            get {
                return ResourceManager.GetString("CalendarSettings", resourceCulture);
            }
        }

        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string CancelConfirmationOfUse {
            get {
                return ResourceManager.GetString("CancelConfirmationOfUse", resourceCulture);
            }
        }

        public static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }

        public static string CancellationConfirmation {
            get {
                return ResourceManager.GetString("CancellationConfirmation", resourceCulture);
            }
        }

        public static string CancellationConfirmationIsRequired {
            get {
                return ResourceManager.GetString("CancellationConfirmationIsRequired", resourceCulture);
            }
        }

        public static string CancellationConfirmedRemoved {
            get {
                return ResourceManager.GetString("CancellationConfirmedRemoved", resourceCulture);
            }
        }

        public static string CancellationIsConfirmed {
            get {
                return ResourceManager.GetString("CancellationIsConfirmed", resourceCulture);
            }
        }

        public static string CancellationIsConfirmedByTheSupervisor {
            get {
                return ResourceManager.GetString("CancellationIsConfirmedByTheSupervisor", resourceCulture);
            }
        }

        public static string CancellationIsRemoved {
            get {
                return ResourceManager.GetString("CancellationIsRemoved", resourceCulture);
            }
        }

        public static string CancelledAbsentees {
            get {
                return ResourceManager.GetString("CancelledAbsentees", resourceCulture);
            }
        }

        public static string CancelReason {
            get {
                return ResourceManager.GetString("CancelReason", resourceCulture);
            }
        }

        public static string CannotMoveItemBecauseSelectedNodeIsConnectedHim {
            get {
                return ResourceManager.GetString("CannotMoveItemBecauseSelectedNodeIsConnectedHim", resourceCulture);
            }
        }

        public static string CannotViewPayroll {
            get {
                return ResourceManager.GetString("CannotViewPayroll", resourceCulture);
            }
        }

        public static string CantOperateMyOwnAbsentee {
            get {
                return ResourceManager.GetString("CantOperateMyOwnAbsentee", resourceCulture);
            }
        }

        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }

        public static string CategoryCode {
            get {
                return ResourceManager.GetString("CategoryCode", resourceCulture);
            }
        }

        public static string CategoryDesc {
            get {
                return ResourceManager.GetString("CategoryDesc", resourceCulture);
            }
        }

        public static string Certificate {
            get {
                return ResourceManager.GetString("Certificate", resourceCulture);
            }
        }

        public static string CertificateName {
            get {
                return ResourceManager.GetString("CertificateName", resourceCulture);
            }
        }

        public static string CertificateNameIsRequired {
            get {
                return ResourceManager.GetString("CertificateNameIsRequired", resourceCulture);
            }
        }

        public static string CertificateNo {
            get {
                return ResourceManager.GetString("CertificateNo", resourceCulture);
            }
        }

        public static string Certificates {
            get {
                return ResourceManager.GetString("Certificates", resourceCulture);
            }
        }

        public static string CertificateType {
            get {
                return ResourceManager.GetString("CertificateType", resourceCulture);
            }
        }

        public static string ChangeCompany {
            get {
                return ResourceManager.GetString("ChangeCompany", resourceCulture);
            }
        }

        public static string ChangeFunctionalGrade {
            get {
                return ResourceManager.GetString("ChangeFunctionalGrade", resourceCulture);
            }
        }

        public static string ChangeImage {
            get {
                return ResourceManager.GetString("ChangeImage", resourceCulture);
            }
        }

        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }

        public static string ChangePeriod {
            get {
                return ResourceManager.GetString("ChangePeriod", resourceCulture);
            }
        }

        public static string ChangePlanToRequest {
            get {
                return ResourceManager.GetString("ChangePlanToRequest", resourceCulture);
            }
        }

        public static string ChangeUserHrAdminRole {
            get {
                return ResourceManager.GetString("ChangeUserHrAdminRole", resourceCulture);
            }
        }

        public static string ChangeUserLoginInformation {
            get {
                return ResourceManager.GetString("ChangeUserLoginInformation", resourceCulture);
            }
        }

        public static string ChangeUserPayrollAdminRole {
            get {
                return ResourceManager.GetString("ChangeUserPayrollAdminRole", resourceCulture);
            }
        }

        public static string CheckBordroPlusForManager {
            get {
                return ResourceManager.GetString("CheckBordroPlusForManager", resourceCulture);
            }
        }

        public static string CheckDateOfRetirement {
            get {
                return ResourceManager.GetString("CheckDateOfRetirement", resourceCulture);
            }
        }

        public static string CheckIfYouWantToHideHimFromTheRestOfTheApplication {
            get {
                return ResourceManager.GetString("CheckIfYouWantToHideHimFromTheRestOfTheApplication", resourceCulture);
            }
        }

        public static string CheckList {
            get {
                return ResourceManager.GetString("CheckList", resourceCulture);
            }
        }

        public static string CheckListType {
            get {
                return ResourceManager.GetString("CheckListType", resourceCulture);
            }
        }

        public static string Child1 {
            get {
                return ResourceManager.GetString("Child1", resourceCulture);
            }
        }

        public static string Child10 {
            get {
                return ResourceManager.GetString("Child10", resourceCulture);
            }
        }

        public static string Child2 {
            get {
                return ResourceManager.GetString("Child2", resourceCulture);
            }
        }

        public static string Child3 {
            get {
                return ResourceManager.GetString("Child3", resourceCulture);
            }
        }

        public static string Child4 {
            get {
                return ResourceManager.GetString("Child4", resourceCulture);
            }
        }

        public static string Child5 {
            get {
                return ResourceManager.GetString("Child5", resourceCulture);
            }
        }

        public static string Child6 {
            get {
                return ResourceManager.GetString("Child6", resourceCulture);
            }
        }

        public static string Child7 {
            get {
                return ResourceManager.GetString("Child7", resourceCulture);
            }
        }

        public static string Child8 {
            get {
                return ResourceManager.GetString("Child8", resourceCulture);
            }
        }

        public static string Child9 {
            get {
                return ResourceManager.GetString("Child9", resourceCulture);
            }
        }

        public static string ChildState {
            get {
                return ResourceManager.GetString("ChildState", resourceCulture);
            }
        }

        public static string ChildStates {
            get {
                return ResourceManager.GetString("ChildStates", resourceCulture);
            }
        }

        public static string ChooseDebitTemplate {
            get {
                return ResourceManager.GetString("ChooseDebitTemplate", resourceCulture);
            }
        }

        public static string ChooseEmployee {
            get {
                return ResourceManager.GetString("ChooseEmployee", resourceCulture);
            }
        }

        public static string ChooseFromBelowControlListItems {
            get {
                return ResourceManager.GetString("ChooseFromBelowControlListItems", resourceCulture);
            }
        }

        public static string ChoseAll {
            get {
                return ResourceManager.GetString("ChoseAll", resourceCulture);
            }
        }

        public static string CirculatingDays {
            get {
                return ResourceManager.GetString("CirculatingDays", resourceCulture);
            }
        }

        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }

        public static string CityCode {
            get {
                return ResourceManager.GetString("CityCode", resourceCulture);
            }
        }

        public static string CityName {
            get {
                return ResourceManager.GetString("CityName", resourceCulture);
            }
        }

        public static string CityOfBirth {
            get {
                return ResourceManager.GetString("CityOfBirth", resourceCulture);
            }
        }

        public static string CivilState {
            get {
                return ResourceManager.GetString("CivilState", resourceCulture);
            }
        }

        public static string CivilStates {
            get {
                return ResourceManager.GetString("CivilStates", resourceCulture);
            }
        }

        public static string Class {
            get {
                return ResourceManager.GetString("Class", resourceCulture);
            }
        }

        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }

        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        public static string CloseCurrentWindowWithoutSaveExam {
            get {
                return ResourceManager.GetString("CloseCurrentWindowWithoutSaveExam", resourceCulture);
            }
        }

        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }

        public static string ClosingDays {
            get {
                return ResourceManager.GetString("ClosingDays", resourceCulture);
            }
        }

        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }

        public static string Code1 {
            get {
                return ResourceManager.GetString("Code1", resourceCulture);
            }
        }

        public static string Code1Code {
            get {
                return ResourceManager.GetString("Code1Code", resourceCulture);
            }
        }

        public static string Code1Name {
            get {
                return ResourceManager.GetString("Code1Name", resourceCulture);
            }
        }

        public static string Code2 {
            get {
                return ResourceManager.GetString("Code2", resourceCulture);
            }
        }

        public static string Code2Code {
            get {
                return ResourceManager.GetString("Code2Code", resourceCulture);
            }
        }

        public static string Code2Name {
            get {
                return ResourceManager.GetString("Code2Name", resourceCulture);
            }
        }

        public static string Code3 {
            get {
                return ResourceManager.GetString("Code3", resourceCulture);
            }
        }

        public static string Code3Code {
            get {
                return ResourceManager.GetString("Code3Code", resourceCulture);
            }
        }

        public static string Code3Name {
            get {
                return ResourceManager.GetString("Code3Name", resourceCulture);
            }
        }

        public static string Code4 {
            get {
                return ResourceManager.GetString("Code4", resourceCulture);
            }
        }

        public static string Code4Code {
            get {
                return ResourceManager.GetString("Code4Code", resourceCulture);
            }
        }

        public static string Code4Name {
            get {
                return ResourceManager.GetString("Code4Name", resourceCulture);
            }
        }

        public static string Code5 {
            get {
                return ResourceManager.GetString("Code5", resourceCulture);
            }
        }

        public static string Code5Code {
            get {
                return ResourceManager.GetString("Code5Code", resourceCulture);
            }
        }

        public static string Code5Name {
            get {
                return ResourceManager.GetString("Code5Name", resourceCulture);
            }
        }

        public static string Code6 {
            get {
                return ResourceManager.GetString("Code6", resourceCulture);
            }
        }

        public static string Code6Code {
            get {
                return ResourceManager.GetString("Code6Code", resourceCulture);
            }
        }

        public static string Code6Name {
            get {
                return ResourceManager.GetString("Code6Name", resourceCulture);
            }
        }

        public static string Code7 {
            get {
                return ResourceManager.GetString("Code7", resourceCulture);
            }
        }

        public static string Code7Code {
            get {
                return ResourceManager.GetString("Code7Code", resourceCulture);
            }
        }

        public static string Code7Name {
            get {
                return ResourceManager.GetString("Code7Name", resourceCulture);
            }
        }

        public static string Code8 {
            get {
                return ResourceManager.GetString("Code8", resourceCulture);
            }
        }

        public static string Code8Code {
            get {
                return ResourceManager.GetString("Code8Code", resourceCulture);
            }
        }

        public static string Code8Name {
            get {
                return ResourceManager.GetString("Code8Name", resourceCulture);
            }
        }

        public static string CodeDefinitions {
            get {
                return ResourceManager.GetString("CodeDefinitions", resourceCulture);
            }
        }

        public static string CodeSettings {
            get {
                return ResourceManager.GetString("CodeSettings", resourceCulture);
            }
        }

        public static string CodeTemplate {
            get {
                return ResourceManager.GetString("CodeTemplate", resourceCulture);
            }
        }

        public static string CodingFields {
            get {
                return ResourceManager.GetString("CodingFields", resourceCulture);
            }
        }

        public static string CollarType {
            get {
                return ResourceManager.GetString("CollarType", resourceCulture);
            }
        }

        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }

        public static string CommittalText {
            get {
                return ResourceManager.GetString("CommittalText", resourceCulture);
            }
        }

        public static string CommitteeMember {
            get {
                return ResourceManager.GetString("CommitteeMember", resourceCulture);
            }
        }

        public static string CommitteeMemberIsOmittedFromTheCommittee {
            get {
                return ResourceManager.GetString("CommitteeMemberIsOmittedFromTheCommittee", resourceCulture);
            }
        }

        public static string CommitteeName {
            get {
                return ResourceManager.GetString("CommitteeName", resourceCulture);
            }
        }

        public static string CommonConstraints {
            get {
                return ResourceManager.GetString("CommonConstraints", resourceCulture);
            }
        }

        public static string CommonDocuments {
            get {
                return ResourceManager.GetString("CommonDocuments", resourceCulture);
            }
        }

        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }

        public static string CommunicationReport {
            get {
                return ResourceManager.GetString("CommunicationReport", resourceCulture);
            }
        }

        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }

        public static string CompanyAllEmployees {
            get {
                return ResourceManager.GetString("CompanyAllEmployees", resourceCulture);
            }
        }

        public static string CompanyB2EPhotoCode {
            get {
                return ResourceManager.GetString("CompanyB2EPhotoCode", resourceCulture);
            }
        }

        public static string CompanyB2EUrl {
            get {
                return ResourceManager.GetString("CompanyB2EUrl", resourceCulture);
            }
        }

        public static string CompanyDocument {
            get {
                return ResourceManager.GetString("CompanyDocument", resourceCulture);
            }
        }

        public static string CompanyEntrance {
            get {
                return ResourceManager.GetString("CompanyEntrance", resourceCulture);
            }
        }

        public static string CompanyInfo {
            get {
                return ResourceManager.GetString("CompanyInfo", resourceCulture);
            }
        }

        public static string CompanyMailSenderAddress {
            get {
                return ResourceManager.GetString("CompanyMailSenderAddress", resourceCulture);
            }
        }

        public static string CompanyMailSenderName {
            get {
                return ResourceManager.GetString("CompanyMailSenderName", resourceCulture);
            }
        }

        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }

        public static string CompanyNameRequired {
            get {
                return ResourceManager.GetString("CompanyNameRequired", resourceCulture);
            }
        }

        public static string CompanyPhone {
            get {
                return ResourceManager.GetString("CompanyPhone", resourceCulture);
            }
        }

        public static string CompanyRecruitPhotoCode {
            get {
                return ResourceManager.GetString("CompanyRecruitPhotoCode", resourceCulture);
            }
        }

        public static string Competence {
            get {
                return ResourceManager.GetString("Competence", resourceCulture);
            }
        }

        public static string CompetenceCannotBeSeen {
            get {
                return ResourceManager.GetString("CompetenceCannotBeSeen", resourceCulture);
            }
        }

        public static string CompetenceValue {
            get {
                return ResourceManager.GetString("CompetenceValue", resourceCulture);
            }
        }

        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }

        public static string CompleteAbsenteeRequests {
            get {
                return ResourceManager.GetString("CompleteAbsenteeRequests", resourceCulture);
            }
        }

        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }

        public static string ComputerKnowledge {
            get {
                return ResourceManager.GetString("ComputerKnowledge", resourceCulture);
            }
        }

        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }

        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }

        public static string ConfirmAbsenteeRequests {
            get {
                return ResourceManager.GetString("ConfirmAbsenteeRequests", resourceCulture);
            }
        }

        public static string ConfirmationRemoved {
            get {
                return ResourceManager.GetString("ConfirmationRemoved", resourceCulture);
            }
        }

        public static string ConfirmCancellation {
            get {
                return ResourceManager.GetString("ConfirmCancellation", resourceCulture);
            }
        }

        public static string ConfirmDelete {
            get {
                return ResourceManager.GetString("ConfirmDelete", resourceCulture);
            }
        }

        public static string ConfirmDynDelete {
            get {
                return ResourceManager.GetString("ConfirmDynDelete", resourceCulture);
            }
        }

        public static string Confirmed {
            get {
                return ResourceManager.GetString("Confirmed", resourceCulture);
            }
        }

        public static string ConfirmedAbsentees {
            get {
                return ResourceManager.GetString("ConfirmedAbsentees", resourceCulture);
            }
        }

        public static string ConfirmPassword {
            get {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }

        public static string ConfirmUse {
            get {
                return ResourceManager.GetString("ConfirmUse", resourceCulture);
            }
        }

        public static string CongratulationMail {
            get {
                return ResourceManager.GetString("CongratulationMail", resourceCulture);
            }
        }

        public static string Consolidate {
            get {
                return ResourceManager.GetString("Consolidate", resourceCulture);
            }
        }

        public static string Consolidation {
            get {
                return ResourceManager.GetString("Consolidation", resourceCulture);
            }
        }

        public static string ConstantValue {
            get {
                return ResourceManager.GetString("ConstantValue", resourceCulture);
            }
        }

        public static string Constraints {
            get {
                return ResourceManager.GetString("Constraints", resourceCulture);
            }
        }

        public static string Content1 {
            get {
                return ResourceManager.GetString("Content1", resourceCulture);
            }
        }

        public static string Content1Title {
            get {
                return ResourceManager.GetString("Content1Title", resourceCulture);
            }
        }

        public static string Content2 {
            get {
                return ResourceManager.GetString("Content2", resourceCulture);
            }
        }

        public static string Content2Title {
            get {
                return ResourceManager.GetString("Content2Title", resourceCulture);
            }
        }

        public static string ContentInfo {
            get {
                return ResourceManager.GetString("ContentInfo", resourceCulture);
            }
        }

        public static string Contractual {
            get {
                return ResourceManager.GetString("Contractual", resourceCulture);
            }
        }

        public static string ConvertThisRequestToPlan {
            get {
                return ResourceManager.GetString("ConvertThisRequestToPlan", resourceCulture);
            }
        }

        public static string Convicted {
            get {
                return ResourceManager.GetString("Convicted", resourceCulture);
            }
        }

        public static string ConvictedCategory {
            get {
                return ResourceManager.GetString("ConvictedCategory", resourceCulture);
            }
        }

        public static string ConvictedPreviously {
            get {
                return ResourceManager.GetString("ConvictedPreviously", resourceCulture);
            }
        }

        public static string CouldNotFindAnyEmployeeInTheSpecifiedFilter {
            get {
                return ResourceManager.GetString("CouldNotFindAnyEmployeeInTheSpecifiedFilter", resourceCulture);
            }
        }

        public static string CountPeople {
            get {
                return ResourceManager.GetString("CountPeople", resourceCulture);
            }
        }

        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }

        public static string CountryName {
            get {
                return ResourceManager.GetString("CountryName", resourceCulture);
            }
        }

        public static string CountryOfBirth {
            get {
                return ResourceManager.GetString("CountryOfBirth", resourceCulture);
            }
        }

        public static string CountryPrefixCode {
            get {
                return ResourceManager.GetString("CountryPrefixCode", resourceCulture);
            }
        }

        public static string CreateAbsenteePlan {
            get {
                return ResourceManager.GetString("CreateAbsenteePlan", resourceCulture);
            }
        }

        public static string CreateAbsenteeRequest {
            get {
                return ResourceManager.GetString("CreateAbsenteeRequest", resourceCulture);
            }
        }

        public static string CreateARequestFromThisPlan {
            get {
                return ResourceManager.GetString("CreateARequestFromThisPlan", resourceCulture);
            }
        }

        public static string CreateDebitForm {
            get {
                return ResourceManager.GetString("CreateDebitForm", resourceCulture);
            }
        }

        public static string CreateDebitFromTemplate {
            get {
                return ResourceManager.GetString("CreateDebitFromTemplate", resourceCulture);
            }
        }

        public static string CreateEmployeeOnPayroll {
            get {
                return ResourceManager.GetString("CreateEmployeeOnPayroll", resourceCulture);
            }
        }

        public static string CreateMailTemplate {
            get {
                return ResourceManager.GetString("CreateMailTemplate", resourceCulture);
            }
        }

        public static string CreateNewPasswordForMappingUser {
            get {
                return ResourceManager.GetString("CreateNewPasswordForMappingUser", resourceCulture);
            }
        }

        public static string CreateRandomPassword {
            get {
                return ResourceManager.GetString("CreateRandomPassword", resourceCulture);
            }
        }

        public static string CreateUsers {
            get {
                return ResourceManager.GetString("CreateUsers", resourceCulture);
            }
        }

        public static string CreateUsersFromEmployee {
            get {
                return ResourceManager.GetString("CreateUsersFromEmployee", resourceCulture);
            }
        }

        public static string CreationOfEducationRequestelectionDesc {
            get {
                return ResourceManager.GetString("CreationOfEducationRequestelectionDesc", resourceCulture);
            }
        }

        public static string CumulatedAbsenteeReport {
            get {
                return ResourceManager.GetString("CumulatedAbsenteeReport", resourceCulture);
            }
        }

        public static string CumulateReport {
            get {
                return ResourceManager.GetString("CumulateReport", resourceCulture);
            }
        }

        public static string CurrentEducationLevel {
            get {
                return ResourceManager.GetString("CurrentEducationLevel", resourceCulture);
            }
        }

        public static string CurrentEducations {
            get {
                return ResourceManager.GetString("CurrentEducations", resourceCulture);
            }
        }

        public static string CurrentLanguage {
            get {
                return ResourceManager.GetString("CurrentLanguage", resourceCulture);
            }
        }

        public static string CurrentSchoolName {
            get {
                return ResourceManager.GetString("CurrentSchoolName", resourceCulture);
            }
        }

        public static string CurrentWorkPlace {
            get {
                return ResourceManager.GetString("CurrentWorkPlace", resourceCulture);
            }
        }

        public static string CustomFields {
            get {
                return ResourceManager.GetString("CustomFields", resourceCulture);
            }
        }

        public static string CustomReport {
            get {
                return ResourceManager.GetString("CustomReport", resourceCulture);
            }
        }

        public static string CvId {
            get {
                return ResourceManager.GetString("CvId", resourceCulture);
            }
        }

        public static string CvLanguage {
            get {
                return ResourceManager.GetString("CvLanguage", resourceCulture);
            }
        }

        public static string CvShortDesc {
            get {
                return ResourceManager.GetString("CvShortDesc", resourceCulture);
            }
        }

        public static string CvSourceCode {
            get {
                return ResourceManager.GetString("CvSourceCode", resourceCulture);
            }
        }

        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }

        public static string DailyAbsenteeConsolidation {
            get {
                return ResourceManager.GetString("DailyAbsenteeConsolidation", resourceCulture);
            }
        }

        public static string DAMGA_VERGISI {
            get {
                return ResourceManager.GetString("DAMGA_VERGISI", resourceCulture);
            }
        }

        public static string DataType {
            get {
                return ResourceManager.GetString("DataType", resourceCulture);
            }
        }

        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }

        public static string DateInterval {
            get {
                return ResourceManager.GetString("DateInterval", resourceCulture);
            }
        }

        public static string DateOfBirth {
            get {
                return ResourceManager.GetString("DateOfBirth", resourceCulture);
            }
        }

        public static string DateOfBirthCantBeBiggerThanCurrentDate {
            get {
                return ResourceManager.GetString("DateOfBirthCantBeBiggerThanCurrentDate", resourceCulture);
            }
        }

        public static string DateOfInscription {
            get {
                return ResourceManager.GetString("DateOfInscription", resourceCulture);
            }
        }

        public static string DateOfMariage {
            get {
                return ResourceManager.GetString("DateOfMariage", resourceCulture);
            }
        }

        public static string DateOfRetirement {
            get {
                return ResourceManager.GetString("DateOfRetirement", resourceCulture);
            }
        }

        public static string DateOfState {
            get {
                return ResourceManager.GetString("DateOfState", resourceCulture);
            }
        }

        public static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }

        public static string DateRangeIsRequired {
            get {
                return ResourceManager.GetString("DateRangeIsRequired", resourceCulture);
            }
        }

        public static string DateTemplate {
            get {
                return ResourceManager.GetString("DateTemplate", resourceCulture);
            }
        }

        public static string Daughter {
            get {
                return ResourceManager.GetString("Daughter", resourceCulture);
            }
        }

        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }

        public static string Day1 {
            get {
                return ResourceManager.GetString("Day1", resourceCulture);
            }
        }

        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }

        public static string Days2 {
            get {
                return ResourceManager.GetString("Days2", resourceCulture);
            }
        }
    }
}
