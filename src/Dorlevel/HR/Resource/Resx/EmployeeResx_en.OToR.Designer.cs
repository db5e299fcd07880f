namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    public partial class EmployeeResx_en {
        
        public static string OtherCountry {
            get {
                return ResourceManager.GetString("OtherCountry", resourceCulture);
            }
        }
        
        public static string OtherFaculty {
            get {
                return ResourceManager.GetString("OtherFaculty", resourceCulture);
            }
        }
        
        public static string OtherIdentityNo {
            get {
                return ResourceManager.GetString("OtherIdentityNo", resourceCulture);
            }
        }
        
        public static string OtherInstitute {
            get {
                return ResourceManager.GetString("OtherInstitute", resourceCulture);
            }
        }
        
        public static string OtherLocality {
            get {
                return ResourceManager.GetString("OtherLocality", resourceCulture);
            }
        }
        
        public static string OtherLocalityId {
            get {
                return ResourceManager.GetString("OtherLocalityId", resourceCulture);
            }
        }
        
        public static string OtherPhone {
            get {
                return ResourceManager.GetString("OtherPhone", resourceCulture);
            }
        }
        
        public static string OtherPostalCode {
            get {
                return ResourceManager.GetString("OtherPostalCode", resourceCulture);
            }
        }
        
        public static string OtherSection {
            get {
                return ResourceManager.GetString("OtherSection", resourceCulture);
            }
        }
        
        public static string OtherTown {
            get {
                return ResourceManager.GetString("OtherTown", resourceCulture);
            }
        }
        
        public static string OtherTownId {
            get {
                return ResourceManager.GetString("OtherTownId", resourceCulture);
            }
        }
        
        public static string OtherUniversity {
            get {
                return ResourceManager.GetString("OtherUniversity", resourceCulture);
            }
        }
        
        public static string OuterDoorNo {
            get {
                return ResourceManager.GetString("OuterDoorNo", resourceCulture);
            }
        }
        
        public static string OutputContentType {
            get {
                return ResourceManager.GetString("OutputContentType", resourceCulture);
            }
        }
        
        public static string OverQuota {
            get {
                return ResourceManager.GetString("OverQuota", resourceCulture);
            }
        }
        
        public static string Overtime {
            get {
                return ResourceManager.GetString("Overtime", resourceCulture);
            }
        }
        
        public static string OZEL_KESINTILER_TOPLAMI {
            get {
                return ResourceManager.GetString("OZEL_KESINTILER_TOPLAMI", resourceCulture);
            }
        }
        
        public static string PagingNext {
            get {
                return ResourceManager.GetString("PagingNext", resourceCulture);
            }
        }
        
        public static string PagingPrevious {
            get {
                return ResourceManager.GetString("PagingPrevious", resourceCulture);
            }
        }
        
        public static string Paid {
            get {
                return ResourceManager.GetString("Paid", resourceCulture);
            }
        }
        
        public static string PantsSize {
            get {
                return ResourceManager.GetString("PantsSize", resourceCulture);
            }
        }
        
        public static string PartDescriptionAbsentee {
            get {
                return ResourceManager.GetString("PartDescriptionAbsentee", resourceCulture);
            }
        }
        
        public static string PartDescriptionCertificates {
            get {
                return ResourceManager.GetString("PartDescriptionCertificates", resourceCulture);
            }
        }
        
        public static string PartDescriptionCommunication {
            get {
                return ResourceManager.GetString("PartDescriptionCommunication", resourceCulture);
            }
        }
        
        public static string PartDescriptionEducation {
            get {
                return ResourceManager.GetString("PartDescriptionEducation", resourceCulture);
            }
        }
        
        public static string PartDescriptionExperience {
            get {
                return ResourceManager.GetString("PartDescriptionExperience", resourceCulture);
            }
        }
        
        public static string PartDescriptionIdentity {
            get {
                return ResourceManager.GetString("PartDescriptionIdentity", resourceCulture);
            }
        }
        
        public static string PartDescriptionLanguages {
            get {
                return ResourceManager.GetString("PartDescriptionLanguages", resourceCulture);
            }
        }
        
        public static string PartDescriptionPositionHistory {
            get {
                return ResourceManager.GetString("PartDescriptionPositionHistory", resourceCulture);
            }
        }
        
        public static string PartDescriptionReferences {
            get {
                return ResourceManager.GetString("PartDescriptionReferences", resourceCulture);
            }
        }
        
        public static string PartDescriptionRelatives {
            get {
                return ResourceManager.GetString("PartDescriptionRelatives", resourceCulture);
            }
        }
        
        public static string PartDescriptionSummary {
            get {
                return ResourceManager.GetString("PartDescriptionSummary", resourceCulture);
            }
        }
        
        public static string PartTime {
            get {
                return ResourceManager.GetString("PartTime", resourceCulture);
            }
        }
        
        public static string Passive {
            get {
                return ResourceManager.GetString("Passive", resourceCulture);
            }
        }
        
        public static string Passport {
            get {
                return ResourceManager.GetString("Passport", resourceCulture);
            }
        }
        
        public static string PassportExpiryDateCantBeLessThanPassportGivenDate {
            get {
                return ResourceManager.GetString("PassportExpiryDateCantBeLessThanPassportGivenDate", resourceCulture);
            }
        }
        
        public static string PassportNo {
            get {
                return ResourceManager.GetString("PassportNo", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PasyslipInfo {
            get {
                return ResourceManager.GetString("PasyslipInfo", resourceCulture);
            }
        }
        
        public static string PasyslipRelatedFields {
            get {
                return ResourceManager.GetString("PasyslipRelatedFields", resourceCulture);
            }
        }
        
        public static string Payload {
            get {
                return ResourceManager.GetString("Payload", resourceCulture);
            }
        }
        
        public static string PayloadToHrMigration {
            get {
                return ResourceManager.GetString("PayloadToHrMigration", resourceCulture);
            }
        }
        
        public static string PayrollAdmin {
            get {
                return ResourceManager.GetString("PayrollAdmin", resourceCulture);
            }
        }
        
        public static string PayrollFormDisplay {
            get {
                return ResourceManager.GetString("PayrollFormDisplay", resourceCulture);
            }
        }
        
        public static string PayrollUserRoleManagement {
            get {
                return ResourceManager.GetString("PayrollUserRoleManagement", resourceCulture);
            }
        }
        
        public static string PaySlip {
            get {
                return ResourceManager.GetString("PaySlip", resourceCulture);
            }
        }
        
        public static string PayslipAnnual {
            get {
                return ResourceManager.GetString("PayslipAnnual", resourceCulture);
            }
        }
        
        public static string PayslipPeriod {
            get {
                return ResourceManager.GetString("PayslipPeriod", resourceCulture);
            }
        }
        
        public static string PayslipPeriodEnd {
            get {
                return ResourceManager.GetString("PayslipPeriodEnd", resourceCulture);
            }
        }
        
        public static string PayslipPeriodStart {
            get {
                return ResourceManager.GetString("PayslipPeriodStart", resourceCulture);
            }
        }
        
        public static string Pensionary {
            get {
                return ResourceManager.GetString("Pensionary", resourceCulture);
            }
        }
        
        public static string PensionaryNumber {
            get {
                return ResourceManager.GetString("PensionaryNumber", resourceCulture);
            }
        }
        
        public static string People {
            get {
                return ResourceManager.GetString("People", resourceCulture);
            }
        }
        
        public static string Percentage {
            get {
                return ResourceManager.GetString("Percentage", resourceCulture);
            }
        }
        
        public static string Periodic {
            get {
                return ResourceManager.GetString("Periodic", resourceCulture);
            }
        }
        
        public static string PersonalEmail {
            get {
                return ResourceManager.GetString("PersonalEmail", resourceCulture);
            }
        }
        
        public static string PersonalGSM {
            get {
                return ResourceManager.GetString("PersonalGSM", resourceCulture);
            }
        }
        
        public static string PersonalInfo {
            get {
                return ResourceManager.GetString("PersonalInfo", resourceCulture);
            }
        }
        
        public static string PersonalInformation {
            get {
                return ResourceManager.GetString("PersonalInformation", resourceCulture);
            }
        }
        
        public static string PersonalSettings {
            get {
                return ResourceManager.GetString("PersonalSettings", resourceCulture);
            }
        }
        
        public static string PersonalTab {
            get {
                return ResourceManager.GetString("PersonalTab", resourceCulture);
            }
        }
        
        public static string Personnel {
            get {
                return ResourceManager.GetString("Personnel", resourceCulture);
            }
        }
        
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        public static string PhoneOrGSMIsRequired {
            get {
                return ResourceManager.GetString("PhoneOrGSMIsRequired", resourceCulture);
            }
        }
        
        public static string PhonePrefixCode {
            get {
                return ResourceManager.GetString("PhonePrefixCode", resourceCulture);
            }
        }
        
        public static string Photo {
            get {
                return ResourceManager.GetString("Photo", resourceCulture);
            }
        }
        
        public static string PlaceOfBirth {
            get {
                return ResourceManager.GetString("PlaceOfBirth", resourceCulture);
            }
        }
        
        public static string PlanBeginDate {
            get {
                return ResourceManager.GetString("PlanBeginDate", resourceCulture);
            }
        }
        
        public static string PlanBeginDateCantBeEarlierThenToday {
            get {
                return ResourceManager.GetString("PlanBeginDateCantBeEarlierThenToday", resourceCulture);
            }
        }
        
        public static string PlanCreationDate {
            get {
                return ResourceManager.GetString("PlanCreationDate", resourceCulture);
            }
        }
        
        public static string PlanEndDate {
            get {
                return ResourceManager.GetString("PlanEndDate", resourceCulture);
            }
        }
        
        public static string Planned {
            get {
                return ResourceManager.GetString("Planned", resourceCulture);
            }
        }
        
        public static string PlannedDates {
            get {
                return ResourceManager.GetString("PlannedDates", resourceCulture);
            }
        }
        
        public static string PlannedDays {
            get {
                return ResourceManager.GetString("PlannedDays", resourceCulture);
            }
        }
        
        public static string PlanningAnEducationFromRequestFor {
            get {
                return ResourceManager.GetString("PlanningAnEducationFromRequestFor", resourceCulture);
            }
        }
        
        public static string PleaseAddaDeptDefOfSalaryAdvanceOnBP {
            get {
                return ResourceManager.GetString("PleaseAddaDeptDefOfSalaryAdvanceOnBP", resourceCulture);
            }
        }
        
        public static string PleaseCheckInformationsYouHaveEntered {
            get {
                return ResourceManager.GetString("PleaseCheckInformationsYouHaveEntered", resourceCulture);
            }
        }
        
        public static string PleaseCheckWithYourSystemAdministratorForPeriodRecords {
            get {
                return ResourceManager.GetString("PleaseCheckWithYourSystemAdministratorForPeriodRecords", resourceCulture);
            }
        }
        
        public static string PleaseChose {
            get {
                return ResourceManager.GetString("PleaseChose", resourceCulture);
            }
        }
        
        public static string PleaseChoseACompanyForReport {
            get {
                return ResourceManager.GetString("PleaseChoseACompanyForReport", resourceCulture);
            }
        }
        
        public static string PleaseChoseAnEmployee {
            get {
                return ResourceManager.GetString("PleaseChoseAnEmployee", resourceCulture);
            }
        }
        
        public static string PleaseChoseAPlanToMove {
            get {
                return ResourceManager.GetString("PleaseChoseAPlanToMove", resourceCulture);
            }
        }
        
        public static string PleaseChoseAtLeastOneEmployee {
            get {
                return ResourceManager.GetString("PleaseChoseAtLeastOneEmployee", resourceCulture);
            }
        }
        
        public static string PleaseClickForReportDetails {
            get {
                return ResourceManager.GetString("PleaseClickForReportDetails", resourceCulture);
            }
        }
        
        public static string PleaseEnterADifferentPosition {
            get {
                return ResourceManager.GetString("PleaseEnterADifferentPosition", resourceCulture);
            }
        }
        
        public static string PleaseSelectPosition {
            get {
                return ResourceManager.GetString("PleaseSelectPosition", resourceCulture);
            }
        }
        
        public static string PleaseSelectTheOrganizationalUnitsForHeadCount {
            get {
                return ResourceManager.GetString("PleaseSelectTheOrganizationalUnitsForHeadCount", resourceCulture);
            }
        }
        
        public static string PortalType {
            get {
                return ResourceManager.GetString("PortalType", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string PositionCode {
            get {
                return ResourceManager.GetString("PositionCode", resourceCulture);
            }
        }
        
        public static string PositionHistory {
            get {
                return ResourceManager.GetString("PositionHistory", resourceCulture);
            }
        }
        
        public static string PositionHistoryReport {
            get {
                return ResourceManager.GetString("PositionHistoryReport", resourceCulture);
            }
        }
        
        public static string PositionIsRequired {
            get {
                return ResourceManager.GetString("PositionIsRequired", resourceCulture);
            }
        }
        
        public static string PositionName {
            get {
                return ResourceManager.GetString("PositionName", resourceCulture);
            }
        }
        
        public static string PositionProfile {
            get {
                return ResourceManager.GetString("PositionProfile", resourceCulture);
            }
        }
        
        public static string PositionProfileConvenience {
            get {
                return ResourceManager.GetString("PositionProfileConvenience", resourceCulture);
            }
        }
        
        public static string PositionProfileDefinition {
            get {
                return ResourceManager.GetString("PositionProfileDefinition", resourceCulture);
            }
        }
        
        public static string PositionReport {
            get {
                return ResourceManager.GetString("PositionReport", resourceCulture);
            }
        }
        
        public static string Positions {
            get {
                return ResourceManager.GetString("Positions", resourceCulture);
            }
        }
        
        public static string PostalCode {
            get {
                return ResourceManager.GetString("PostalCode", resourceCulture);
            }
        }
        
        public static string PostPoned {
            get {
                return ResourceManager.GetString("PostPoned", resourceCulture);
            }
        }
        
        public static string PreferentialWorkingLocation {
            get {
                return ResourceManager.GetString("PreferentialWorkingLocation", resourceCulture);
            }
        }
        
        public static string PrepEducation {
            get {
                return ResourceManager.GetString("PrepEducation", resourceCulture);
            }
        }
        
        public static string Primary {
            get {
                return ResourceManager.GetString("Primary", resourceCulture);
            }
        }
        
        public static string PrimarySchool {
            get {
                return ResourceManager.GetString("PrimarySchool", resourceCulture);
            }
        }
        
        public static string PrimarySchoolName {
            get {
                return ResourceManager.GetString("PrimarySchoolName", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string PrintCaption {
            get {
                return ResourceManager.GetString("PrintCaption", resourceCulture);
            }
        }
        
        public static string PrintCompanyName {
            get {
                return ResourceManager.GetString("PrintCompanyName", resourceCulture);
            }
        }
        
        public static string PrintDesign {
            get {
                return ResourceManager.GetString("PrintDesign", resourceCulture);
            }
        }
        
        public static string PrinterOrientation {
            get {
                return ResourceManager.GetString("PrinterOrientation", resourceCulture);
            }
        }
        
        public static string PrintingForm {
            get {
                return ResourceManager.GetString("PrintingForm", resourceCulture);
            }
        }
        
        public static string PrintingOptions {
            get {
                return ResourceManager.GetString("PrintingOptions", resourceCulture);
            }
        }
        
        public static string PrintOptions {
            get {
                return ResourceManager.GetString("PrintOptions", resourceCulture);
            }
        }
        
        public static string PrintPageNumber {
            get {
                return ResourceManager.GetString("PrintPageNumber", resourceCulture);
            }
        }
        
        public static string PrintReportInputFields {
            get {
                return ResourceManager.GetString("PrintReportInputFields", resourceCulture);
            }
        }
        
        public static string PrintTimeStamp {
            get {
                return ResourceManager.GetString("PrintTimeStamp", resourceCulture);
            }
        }
        
        public static string Prior {
            get {
                return ResourceManager.GetString("Prior", resourceCulture);
            }
        }
        
        public static string Private {
            get {
                return ResourceManager.GetString("Private", resourceCulture);
            }
        }
        
        public static string Prize {
            get {
                return ResourceManager.GetString("Prize", resourceCulture);
            }
        }
        
        public static string PrizePunishDesciption {
            get {
                return ResourceManager.GetString("PrizePunishDesciption", resourceCulture);
            }
        }
        
        public static string PrizePunishment {
            get {
                return ResourceManager.GetString("PrizePunishment", resourceCulture);
            }
        }
        
        public static string PrizePunishmentExplanation {
            get {
                return ResourceManager.GetString("PrizePunishmentExplanation", resourceCulture);
            }
        }
        
        public static string PrizePunishmentProcess {
            get {
                return ResourceManager.GetString("PrizePunishmentProcess", resourceCulture);
            }
        }
        
        public static string PrizePunishmentReasonCode {
            get {
                return ResourceManager.GetString("PrizePunishmentReasonCode", resourceCulture);
            }
        }
        
        public static string PrizePunishmentReasonName {
            get {
                return ResourceManager.GetString("PrizePunishmentReasonName", resourceCulture);
            }
        }
        
        public static string PrizePunishmentRequired {
            get {
                return ResourceManager.GetString("PrizePunishmentRequired", resourceCulture);
            }
        }
        
        public static string PrizePunishments {
            get {
                return ResourceManager.GetString("PrizePunishments", resourceCulture);
            }
        }
        
        public static string PrizePunishmentType {
            get {
                return ResourceManager.GetString("PrizePunishmentType", resourceCulture);
            }
        }
        
        public static string ProcessDate {
            get {
                return ResourceManager.GetString("ProcessDate", resourceCulture);
            }
        }
        
        public static string Profession {
            get {
                return ResourceManager.GetString("Profession", resourceCulture);
            }
        }
        
        public static string ProfessionCode {
            get {
                return ResourceManager.GetString("ProfessionCode", resourceCulture);
            }
        }
        
        public static string ProfileCode {
            get {
                return ResourceManager.GetString("ProfileCode", resourceCulture);
            }
        }
        
        public static string ProfileDefinition {
            get {
                return ResourceManager.GetString("ProfileDefinition", resourceCulture);
            }
        }
        
        public static string ProfileName {
            get {
                return ResourceManager.GetString("ProfileName", resourceCulture);
            }
        }
        
        public static string ProgramName {
            get {
                return ResourceManager.GetString("ProgramName", resourceCulture);
            }
        }
        
        public static string Promote {
            get {
                return ResourceManager.GetString("Promote", resourceCulture);
            }
        }
        
        public static string PromotionDate {
            get {
                return ResourceManager.GetString("PromotionDate", resourceCulture);
            }
        }
        
        public static string PromotionReason {
            get {
                return ResourceManager.GetString("PromotionReason", resourceCulture);
            }
        }
        
        public static string PromotionReasonCodes {
            get {
                return ResourceManager.GetString("PromotionReasonCodes", resourceCulture);
            }
        }
        
        public static string Public {
            get {
                return ResourceManager.GetString("Public", resourceCulture);
            }
        }
        
        public static string PublishedThesisAndArticles {
            get {
                return ResourceManager.GetString("PublishedThesisAndArticles", resourceCulture);
            }
        }
        
        public static string Punishment {
            get {
                return ResourceManager.GetString("Punishment", resourceCulture);
            }
        }
        
        public static string Qualifications {
            get {
                return ResourceManager.GetString("Qualifications", resourceCulture);
            }
        }
        
        public static string Quality {
            get {
                return ResourceManager.GetString("Quality", resourceCulture);
            }
        }
        
        public static string Quantity {
            get {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }
        
        public static string Quarter {
            get {
                return ResourceManager.GetString("Quarter", resourceCulture);
            }
        }
        
        public static string QuickConstraints {
            get {
                return ResourceManager.GetString("QuickConstraints", resourceCulture);
            }
        }
        
        public static string Range {
            get {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }
        
        public static string RangeBeginDate {
            get {
                return ResourceManager.GetString("RangeBeginDate", resourceCulture);
            }
        }
        
        public static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        public static string ReadWriteSpeak {
            get {
                return ResourceManager.GetString("ReadWriteSpeak", resourceCulture);
            }
        }
        
        public static string ReadyDate {
            get {
                return ResourceManager.GetString("ReadyDate", resourceCulture);
            }
        }
        
        public static string Realisation {
            get {
                return ResourceManager.GetString("Realisation", resourceCulture);
            }
        }
        
        public static string RealisationBackToWorkDate {
            get {
                return ResourceManager.GetString("RealisationBackToWorkDate", resourceCulture);
            }
        }
        
        public static string RealisationBeginDate {
            get {
                return ResourceManager.GetString("RealisationBeginDate", resourceCulture);
            }
        }
        
        public static string RealisationConfirmation {
            get {
                return ResourceManager.GetString("RealisationConfirmation", resourceCulture);
            }
        }
        
        public static string RealisationConfirmationInfoMessage {
            get {
                return ResourceManager.GetString("RealisationConfirmationInfoMessage", resourceCulture);
            }
        }
        
        public static string RealisationConfirmationIsNotPossibleForTheEmployees {
            get {
                return ResourceManager.GetString("RealisationConfirmationIsNotPossibleForTheEmployees", resourceCulture);
            }
        }
        
        public static string RealisationConfirmationIsRequired {
            get {
                return ResourceManager.GetString("RealisationConfirmationIsRequired", resourceCulture);
            }
        }
        
        public static string RealisationDatesRequired {
            get {
                return ResourceManager.GetString("RealisationDatesRequired", resourceCulture);
            }
        }
        
        public static string RealisationInfoHasToBeFilled {
            get {
                return ResourceManager.GetString("RealisationInfoHasToBeFilled", resourceCulture);
            }
        }
        
        public static string RealisationInfoIsConfirmed {
            get {
                return ResourceManager.GetString("RealisationInfoIsConfirmed", resourceCulture);
            }
        }
        
        public static string RealisationInfoIsConfirmedByTheSupervisor {
            get {
                return ResourceManager.GetString("RealisationInfoIsConfirmedByTheSupervisor", resourceCulture);
            }
        }
        
        public static string RealisationInfoIsFilledAndWaitsForSupervisorConfirmation {
            get {
                return ResourceManager.GetString("RealisationInfoIsFilledAndWaitsForSupervisorConfirmation", resourceCulture);
            }
        }
        
        public static string RealisationInfoIsWaitingForConfirmation {
            get {
                return ResourceManager.GetString("RealisationInfoIsWaitingForConfirmation", resourceCulture);
            }
        }
        
        public static string RealisationInformationHasToBeFilled {
            get {
                return ResourceManager.GetString("RealisationInformationHasToBeFilled", resourceCulture);
            }
        }
        
        public static string RealisationIsRemoved {
            get {
                return ResourceManager.GetString("RealisationIsRemoved", resourceCulture);
            }
        }
        
        public static string RealisationState {
            get {
                return ResourceManager.GetString("RealisationState", resourceCulture);
            }
        }
        
        public static string RealisationSupervisorConfirmation {
            get {
                return ResourceManager.GetString("RealisationSupervisorConfirmation", resourceCulture);
            }
        }
        
        public static string RealisedBackToWorkDate {
            get {
                return ResourceManager.GetString("RealisedBackToWorkDate", resourceCulture);
            }
        }
        
        public static string RealisedBeginDate {
            get {
                return ResourceManager.GetString("RealisedBeginDate", resourceCulture);
            }
        }
        
        public static string RealisedDateRange {
            get {
                return ResourceManager.GetString("RealisedDateRange", resourceCulture);
            }
        }
        
        public static string RealisedDays {
            get {
                return ResourceManager.GetString("RealisedDays", resourceCulture);
            }
        }
        
        public static string RealisedDuration {
            get {
                return ResourceManager.GetString("RealisedDuration", resourceCulture);
            }
        }
        
        public static string RealisedHours {
            get {
                return ResourceManager.GetString("RealisedHours", resourceCulture);
            }
        }
        
        public static string RealMinute {
            get {
                return ResourceManager.GetString("RealMinute", resourceCulture);
            }
        }
        
        public static string Reason {
            get {
                return ResourceManager.GetString("Reason", resourceCulture);
            }
        }
        
        public static string ReasonCode {
            get {
                return ResourceManager.GetString("ReasonCode", resourceCulture);
            }
        }
        
        public static string ReasonDescription {
            get {
                return ResourceManager.GetString("ReasonDescription", resourceCulture);
            }
        }
        
        public static string ReasonName {
            get {
                return ResourceManager.GetString("ReasonName", resourceCulture);
            }
        }
        
        public static string ReceiverEmployee {
            get {
                return ResourceManager.GetString("ReceiverEmployee", resourceCulture);
            }
        }
        
        public static string Records {
            get {
                return ResourceManager.GetString("Records", resourceCulture);
            }
        }
        
        public static string Recruit {
            get {
                return ResourceManager.GetString("Recruit", resourceCulture);
            }
        }
        
        public static string RecruitSenderEmail {
            get {
                return ResourceManager.GetString("RecruitSenderEmail", resourceCulture);
            }
        }
        
        public static string RecruitSettings {
            get {
                return ResourceManager.GetString("RecruitSettings", resourceCulture);
            }
        }
        
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        public static string References {
            get {
                return ResourceManager.GetString("References", resourceCulture);
            }
        }
        
        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        public static string RegistrationHistory {
            get {
                return ResourceManager.GetString("RegistrationHistory", resourceCulture);
            }
        }
        
        public static string RegistrationNumber {
            get {
                return ResourceManager.GetString("RegistrationNumber", resourceCulture);
            }
        }
        
        public static string RegistryHistory {
            get {
                return ResourceManager.GetString("RegistryHistory", resourceCulture);
            }
        }
        
        public static string RegistryNo {
            get {
                return ResourceManager.GetString("RegistryNo", resourceCulture);
            }
        }
        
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
        
        public static string ReminderHour {
            get {
                return ResourceManager.GetString("ReminderHour", resourceCulture);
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
    }
}
