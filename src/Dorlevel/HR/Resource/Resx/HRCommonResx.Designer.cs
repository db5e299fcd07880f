namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HRCommonResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HRCommonResx() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.HRCommonResx", typeof(HRCommonResx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence Convertion.
        /// </summary>
        internal static string AbsenceConvertion {
            get {
                return ResourceManager.GetString("AbsenceConvertion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence Data Recover.
        /// </summary>
        internal static string AbsenceDataRecover {
            get {
                return ResourceManager.GetString("AbsenceDataRecover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence Data Recover:You can do absence data recovery for employees who has not taken the holidays they are desired. Do you want to do recover?.
        /// </summary>
        internal static string AbsenceDataRecoverDesc {
            get {
                return ResourceManager.GetString("AbsenceDataRecoverDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation cannot be performed due to the following reasons. This operation can be done only for employees who has created absence plans for next year.
        ///1-Employee is not belongs to registered employees.
        ///2-Employee has already taken an holiday.
        ///3-Employee has active approval on absence.
        ///4-Recovery process  has been already done to the employee.
        ///5-Holiday definition of employee  don&apos;t  cover the entire year..
        /// </summary>
        internal static string AbsenceDataRecoverDescOperationCannot {
            get {
                return ResourceManager.GetString("AbsenceDataRecoverDescOperationCannot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence Plan Printing Designs.
        /// </summary>
        internal static string AbsencePrintingDesign {
            get {
                return ResourceManager.GetString("AbsencePrintingDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence Recover.
        /// </summary>
        internal static string AbsenceRecover {
            get {
                return ResourceManager.GetString("AbsenceRecover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Information.
        /// </summary>
        internal static string AccountInformation {
            get {
                return ResourceManager.GetString("AccountInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to    Add Language.
        /// </summary>
        internal static string AddLanguage {
            get {
                return ResourceManager.GetString("AddLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New.
        /// </summary>
        internal static string AddNew {
            get {
                return ResourceManager.GetString("AddNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Photo.
        /// </summary>
        internal static string AddPhoto {
            get {
                return ResourceManager.GetString("AddPhoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Search.
        /// </summary>
        internal static string AdvancedSearch {
            get {
                return ResourceManager.GetString("AdvancedSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda.
        /// </summary>
        internal static string Agenda {
            get {
                return ResourceManager.GetString("Agenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Notification.
        /// </summary>
        internal static string AllNotification {
            get {
                return ResourceManager.GetString("AllNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        internal static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An Record With Given Code Already Exists.
        /// </summary>
        internal static string AnRecordWithSameCodeAlreadyExists {
            get {
                return ResourceManager.GetString("AnRecordWithSameCodeAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occured during execution of process. :.
        /// </summary>
        internal static string AnUnexpectedErrorOccurredWhileReporting {
            get {
                return ResourceManager.GetString("AnUnexpectedErrorOccurredWhileReporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval.
        /// </summary>
        internal static string Approval {
            get {
                return ResourceManager.GetString("Approval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Definitions.
        /// </summary>
        internal static string ApprovalDef {
            get {
                return ResourceManager.GetString("ApprovalDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Code.
        /// </summary>
        internal static string ApprovalDefCode {
            get {
                return ResourceManager.GetString("ApprovalDefCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Description.
        /// </summary>
        internal static string ApprovalDefDesc {
            get {
                return ResourceManager.GetString("ApprovalDefDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Name.
        /// </summary>
        internal static string ApprovalDefName {
            get {
                return ResourceManager.GetString("ApprovalDefName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ApprovalInform Accept Mail.
        /// </summary>
        internal static string ApprovalInformAcceptMail {
            get {
                return ResourceManager.GetString("ApprovalInformAcceptMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ApprovalInformMessage.
        /// </summary>
        internal static string ApprovalInformMail {
            get {
                return ResourceManager.GetString("ApprovalInformMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ApprovalInform Reject Email.
        /// </summary>
        internal static string ApprovalInformRejectMail {
            get {
                return ResourceManager.GetString("ApprovalInformRejectMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Mail Template.
        /// </summary>
        internal static string ApprovalMailTemplate {
            get {
                return ResourceManager.GetString("ApprovalMailTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Remainder Mail.
        /// </summary>
        internal static string ApprovalRemainderMail {
            get {
                return ResourceManager.GetString("ApprovalRemainderMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Remainder Set.
        /// </summary>
        internal static string ApprovalRemainderSet {
            get {
                return ResourceManager.GetString("ApprovalRemainderSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Scope.
        /// </summary>
        internal static string ApprovalScope {
            get {
                return ResourceManager.GetString("ApprovalScope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Step.
        /// </summary>
        internal static string ApprovalSteps {
            get {
                return ResourceManager.GetString("ApprovalSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval Type.
        /// </summary>
        internal static string ApprovalType {
            get {
                return ResourceManager.GetString("ApprovalType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approve.
        /// </summary>
        internal static string Approve {
            get {
                return ResourceManager.GetString("Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        internal static string Approved {
            get {
                return ResourceManager.GetString("Approved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apr.
        /// </summary>
        internal static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete.
        /// </summary>
        internal static string Areyousureyouwanttodelete {
            get {
                return ResourceManager.GetString("Areyousureyouwanttodelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to do?.
        /// </summary>
        internal static string Areyousureyouwanttodooperations {
            get {
                return ResourceManager.GetString("Areyousureyouwanttodooperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to than at least one location type is required.
        /// </summary>
        internal static string AtLeastOneLocationTypeIsRequired {
            get {
                return ResourceManager.GetString("AtLeastOneLocationTypeIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aug.
        /// </summary>
        internal static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authorization Group.
        /// </summary>
        internal static string AuthorizationGroup {
            get {
                return ResourceManager.GetString("AuthorizationGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved by the System.
        /// </summary>
        internal static string AutoApproved {
            get {
                return ResourceManager.GetString("AutoApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected by the System.
        /// </summary>
        internal static string AutoRejected {
            get {
                return ResourceManager.GetString("AutoRejected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Name.
        /// </summary>
        internal static string ByName {
            get {
                return ResourceManager.GetString("ByName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Calendar.
        /// </summary>
        internal static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Language operation cannot be canceled.
        /// </summary>
        internal static string CannotUndoMutliLangUsage {
            get {
                return ResourceManager.GetString("CannotUndoMutliLangUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Language cannot be used.
        /// </summary>
        internal static string CannotUseMutliLang {
            get {
                return ResourceManager.GetString("CannotUseMutliLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        internal static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changed Informations.
        /// </summary>
        internal static string ChangedInformations {
            get {
                return ResourceManager.GetString("ChangedInformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Password.
        /// </summary>
        internal static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Photo.
        /// </summary>
        internal static string ChangePhoto {
            get {
                return ResourceManager.GetString("ChangePhoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose Personel.
        /// </summary>
        internal static string ChoosePersonel {
            get {
                return ResourceManager.GetString("ChoosePersonel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        internal static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click > *If you did not authorize this transaction it&apos;s possible that your login information has been stolen and your account might be compromised. In This case, please kindly send an e-mail with the information you can confirm you are the legitimate owner of the account..
        /// </summary>
        internal static string ClickForTransactions {
            get {
                return ResourceManager.GetString("ClickForTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        internal static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code and Name are required.
        /// </summary>
        internal static string CodeAreRequired {
            get {
                return ResourceManager.GetString("CodeAreRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code and Name.
        /// </summary>
        internal static string CodeNameWindowName {
            get {
                return ResourceManager.GetString("CodeNameWindowName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Code field, special characters can not be used.
        /// </summary>
        internal static string CodeNotIncludeSpecialCharacters {
            get {
                return ResourceManager.GetString("CodeNotIncludeSpecialCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code / Value Entry Screen.
        /// </summary>
        internal static string CodeValueEntryScreen {
            get {
                return ResourceManager.GetString("CodeValueEntryScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Committee Name.
        /// </summary>
        internal static string CommitteeName {
            get {
                return ResourceManager.GetString("CommitteeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common And Spesific Companies.
        /// </summary>
        internal static string CommonAndSpesificCompanies {
            get {
                return ResourceManager.GetString("CommonAndSpesificCompanies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common on Companies.
        /// </summary>
        internal static string CommonOnCompanies {
            get {
                return ResourceManager.GetString("CommonOnCompanies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        internal static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Spesific.
        /// </summary>
        internal static string CompanySpesific {
            get {
                return ResourceManager.GetString("CompanySpesific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date cannot be under beginning date.
        /// </summary>
        internal static string CompetenceEndValueCannotBeUnderBeginValue {
            get {
                return ResourceManager.GetString("CompetenceEndValueCannotBeUnderBeginValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End value can not be under 0.
        /// </summary>
        internal static string CompetenceEndValueCannotBeUnderZero {
            get {
                return ResourceManager.GetString("CompetenceEndValueCannotBeUnderZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed.
        /// </summary>
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete Goal Entering Process.
        /// </summary>
        internal static string CompleteGoalEnteringProcess {
            get {
                return ResourceManager.GetString("CompleteGoalEnteringProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete Performance Evaluation Process.
        /// </summary>
        internal static string CompletePerformanceEvaluationProcess {
            get {
                return ResourceManager.GetString("CompletePerformanceEvaluationProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete Rank Assignment Process.
        /// </summary>
        internal static string CompleteRankAssignmentProcess {
            get {
                return ResourceManager.GetString("CompleteRankAssignmentProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure ?.
        /// </summary>
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you close?.
        /// </summary>
        internal static string ConfirmClosing {
            get {
                return ResourceManager.GetString("ConfirmClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete?.
        /// </summary>
        internal static string ConfirmDeleting {
            get {
                return ResourceManager.GetString("ConfirmDeleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm New Password.
        /// </summary>
        internal static string ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ConfirmNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Recurring.
        /// </summary>
        internal static string ConfirmRecurring {
            get {
                return ResourceManager.GetString("ConfirmRecurring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copyright.
        /// </summary>
        internal static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CopyrightLogo.
        /// </summary>
        internal static string CopyrightLogo {
            get {
                return ResourceManager.GetString("CopyrightLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Code.
        /// </summary>
        internal static string CountryCode {
            get {
                return ResourceManager.GetString("CountryCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Name.
        /// </summary>
        internal static string CountryName {
            get {
                return ResourceManager.GetString("CountryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Date.
        /// </summary>
        internal static string CreateDate {
            get {
                return ResourceManager.GetString("CreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Report.
        /// </summary>
        internal static string CreateNewReport {
            get {
                return ResourceManager.GetString("CreateNewReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Profile Result.
        /// </summary>
        internal static string CreateProfileResult {
            get {
                return ResourceManager.GetString("CreateProfileResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Date.
        /// </summary>
        internal static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria.
        /// </summary>
        internal static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV.
        /// </summary>
        internal static string CSV {
            get {
                return ResourceManager.GetString("CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Language.
        /// </summary>
        internal static string CurrentLanguage {
            get {
                return ResourceManager.GetString("CurrentLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Password.
        /// </summary>
        internal static string CurrPassword {
            get {
                return ResourceManager.GetString("CurrPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Applications.
        /// </summary>
        internal static string CustomApplications {
            get {
                return ResourceManager.GetString("CustomApplications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Print Design.
        /// </summary>
        internal static string CustomPrintDesign {
            get {
                return ResourceManager.GetString("CustomPrintDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Print Design Name.
        /// </summary>
        internal static string CustomPrintDesignName {
            get {
                return ResourceManager.GetString("CustomPrintDesignName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Conversion.
        /// </summary>
        internal static string DataConversion {
            get {
                return ResourceManager.GetString("DataConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Range.
        /// </summary>
        internal static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day For Reminder.
        /// </summary>
        internal static string DayForReminder {
            get {
                return ResourceManager.GetString("DayForReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit Printing Designs.
        /// </summary>
        internal static string DebitPrintingDesign {
            get {
                return ResourceManager.GetString("DebitPrintingDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit Templates.
        /// </summary>
        internal static string DebitTemplates {
            get {
                return ResourceManager.GetString("DebitTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dec.
        /// </summary>
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Action.
        /// </summary>
        internal static string DefaultAction {
            get {
                return ResourceManager.GetString("DefaultAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        internal static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        internal static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determine Criteria.
        /// </summary>
        internal static string DetermineCriteria {
            get {
                return ResourceManager.GetString("DetermineCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determined Criterias.
        /// </summary>
        internal static string DeterminedCriterias {
            get {
                return ResourceManager.GetString("DeterminedCriterias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doc.
        /// </summary>
        internal static string Doc {
            get {
                return ResourceManager.GetString("Doc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string DoCancel {
            get {
                return ResourceManager.GetString("DoCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Name.
        /// </summary>
        internal static string DocumentName {
            get {
                return ResourceManager.GetString("DocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search.
        /// </summary>
        internal static string DocumentSearch {
            get {
                return ResourceManager.GetString("DocumentSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search Engine Optimize Index.
        /// </summary>
        internal static string DocumentSearchEngineOptimizeIndex {
            get {
                return ResourceManager.GetString("DocumentSearchEngineOptimizeIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search Engine Settings.
        /// </summary>
        internal static string DocumentSearchEngineSettings {
            get {
                return ResourceManager.GetString("DocumentSearchEngineSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search Engine Syncronize Index.
        /// </summary>
        internal static string DocumentSearchEngineSyncronizeIndex {
            get {
                return ResourceManager.GetString("DocumentSearchEngineSyncronizeIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search Menu Text.
        /// </summary>
        internal static string DocumentSearchMenuText {
            get {
                return ResourceManager.GetString("DocumentSearchMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Search Result.
        /// </summary>
        internal static string DocumentSearchResult {
            get {
                return ResourceManager.GetString("DocumentSearchResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocX.
        /// </summary>
        internal static string DocX {
            get {
                return ResourceManager.GetString("DocX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You don&apos;t have authorization to save users rights.\n (There is no authorization on roles (in the authorization group )).
        /// </summary>
        internal static string DontHaveAuthorizationToSaveUserRights {
            get {
                return ResourceManager.GetString("DontHaveAuthorizationToSaveUserRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do Process.
        /// </summary>
        internal static string DoProcess {
            get {
                return ResourceManager.GetString("DoProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download.
        /// </summary>
        internal static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag and Drop.
        /// </summary>
        internal static string DragAndDropPhoto {
            get {
                return ResourceManager.GetString("DragAndDropPhoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration Is Required.
        /// </summary>
        internal static string DurationIsRequired {
            get {
                return ResourceManager.GetString("DurationIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dyn. Fields.
        /// </summary>
        internal static string DynFields {
            get {
                return ResourceManager.GetString("DynFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Education Printing Designs.
        /// </summary>
        internal static string EducationPrintingDesign {
            get {
                return ResourceManager.GetString("EducationPrintingDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Printing Designs.
        /// </summary>
        internal static string EmployeePrintingDesign {
            get {
                return ResourceManager.GetString("EmployeePrintingDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        internal static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal.
        /// </summary>
        internal static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not deleted because some records are still using this record. Server Error Message:.
        /// </summary>
        internal static string ErrorMessageForDeleteOperation {
            get {
                return ResourceManager.GetString("ErrorMessageForDeleteOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Exception.
        /// </summary>
        internal static string ErrorsException {
            get {
                return ResourceManager.GetString("ErrorsException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occured during execution of report.
        /// </summary>
        internal static string ExceptionOccuredDuringTheReport {
            get {
                return ResourceManager.GetString("ExceptionOccuredDuringTheReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchange Server Version.
        /// </summary>
        internal static string ExchangeServerVersion {
            get {
                return ResourceManager.GetString("ExchangeServerVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchange Web Service.
        /// </summary>
        internal static string ExchangeWebService {
            get {
                return ResourceManager.GetString("ExchangeWebService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expired.
        /// </summary>
        internal static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feb.
        /// </summary>
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name.
        /// </summary>
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find.
        /// </summary>
        internal static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firm Calendar Name.
        /// </summary>
        internal static string FirmCalendarName {
            get {
                return ResourceManager.GetString("FirmCalendarName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fri.
        /// </summary>
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Day.
        /// </summary>
        internal static string FullDay {
            get {
                return ResourceManager.GetString("FullDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Filters.
        /// </summary>
        internal static string GeneralFilters {
            get {
                return ResourceManager.GetString("GeneralFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Name.
        /// </summary>
        internal static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has been requested.
        /// </summary>
        internal static string HasBeenRequested {
            get {
                return ResourceManager.GetString("HasBeenRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Not Read.
        /// </summary>
        internal static string HasNotRead {
            get {
                return ResourceManager.GetString("HasNotRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Read.
        /// </summary>
        internal static string HasRead {
            get {
                return ResourceManager.GetString("HasRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has Reminder.
        /// </summary>
        internal static string HasReminder {
            get {
                return ResourceManager.GetString("HasReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holiday Has Already Been Defined For This Year.
        /// </summary>
        internal static string HolidayisAlreadyExist {
            get {
                return ResourceManager.GetString("HolidayisAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holiday Type.
        /// </summary>
        internal static string HolidayType {
            get {
                return ResourceManager.GetString("HolidayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hour.
        /// </summary>
        internal static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How Long Before Send Remainder Mail.
        /// </summary>
        internal static string HowLongBeforeSendRemainderMail {
            get {
                return ResourceManager.GetString("HowLongBeforeSendRemainderMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Username or Password You Supplied Is Not Consistent With The User Info In eHR Administration Settings.
        /// </summary>
        internal static string HrAdminLoginError {
            get {
                return ResourceManager.GetString("HrAdminLoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Html40.
        /// </summary>
        internal static string Html40 {
            get {
                return ResourceManager.GetString("Html40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index Folder Directory Path.
        /// </summary>
        internal static string IndexFolderDirectoryPath {
            get {
                return ResourceManager.GetString("IndexFolderDirectoryPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inform Related Employee.
        /// </summary>
        internal static string InformReleatedEmployee {
            get {
                return ResourceManager.GetString("InformReleatedEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Progress.
        /// </summary>
        internal static string InProgress {
            get {
                return ResourceManager.GetString("InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Record Cannot Be Updated Or Deleted Because It Is In Use.
        /// </summary>
        internal static string InUse {
            get {
                return ResourceManager.GetString("InUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password you have entered is incorrect.
        /// </summary>
        internal static string InvalidPassword {
            get {
                return ResourceManager.GetString("InvalidPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The username you have entered is incorrect.
        /// </summary>
        internal static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        internal static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JPG.
        /// </summary>
        internal static string JPG {
            get {
                return ResourceManager.GetString("JPG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jul.
        /// </summary>
        internal static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jun.
        /// </summary>
        internal static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Info.
        /// </summary>
        internal static string LicenseInfo {
            get {
                return ResourceManager.GetString("LicenseInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listing Options.
        /// </summary>
        internal static string ListingOptions {
            get {
                return ResourceManager.GetString("ListingOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        internal static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location Type.
        /// </summary>
        internal static string LocationType {
            get {
                return ResourceManager.GetString("LocationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login User Information.
        /// </summary>
        internal static string LoginUserInfo {
            get {
                return ResourceManager.GetString("LoginUserInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HR System.
        /// </summary>
        internal static string LogoHRSystem {
            get {
                return ResourceManager.GetString("LogoHRSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Your license has been expired. .
        /// </summary>
        internal static string LogoLicenseExpiredWarning {
            get {
                return ResourceManager.GetString("LogoLicenseExpiredWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your license has been expired. {0} days to end of grace period..
        /// </summary>
        internal static string LogoLicenseExpiredWithAllowedWarning {
            get {
                return ResourceManager.GetString("LogoLicenseExpiredWithAllowedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Your license is going to be expired on {0}..
        /// </summary>
        internal static string LogoLicenseGoingToExpireWarning {
            get {
                return ResourceManager.GetString("LogoLicenseGoingToExpireWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  There is no any license for this product.  .
        /// </summary>
        internal static string LogoLicenseNotFoundWarning {
            get {
                return ResourceManager.GetString("LogoLicenseNotFoundWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial: 0 DAYS TO EXPIRE ( {0} ).
        /// </summary>
        internal static string LogoLicenseTypeForChannel {
            get {
                return ResourceManager.GetString("LogoLicenseTypeForChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demo: 0 DAYS TO EXPIRE ( {0} ).
        /// </summary>
        internal static string LogoLicenseTypeForDemo {
            get {
                return ResourceManager.GetString("LogoLicenseTypeForDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Education License.
        /// </summary>
        internal static string LogoLicenseTypeForEducation {
            get {
                return ResourceManager.GetString("LogoLicenseTypeForEducation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solution Partner Demo License: 0 DAYS TO EXPIRE ( {0} ).
        /// </summary>
        internal static string LogoLicenseTypeForSolutionPartner {
            get {
                return ResourceManager.GetString("LogoLicenseTypeForSolutionPartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Region.
        /// </summary>
        internal static string MainRegion {
            get {
                return ResourceManager.GetString("MainRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Majority.
        /// </summary>
        internal static string Majority {
            get {
                return ResourceManager.GetString("Majority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mar.
        /// </summary>
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Repository.
        /// </summary>
        internal static string MaterialRepository {
            get {
                return ResourceManager.GetString("MaterialRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Tracking.
        /// </summary>
        internal static string MaterialTracking {
            get {
                return ResourceManager.GetString("MaterialTracking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        internal static string Max {
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. Duration Period.
        /// </summary>
        internal static string MaxDurationPeriod {
            get {
                return ResourceManager.GetString("MaxDurationPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        internal static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Months.
        /// </summary>
        internal static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Reports.
        /// </summary>
        internal static string MyReports {
            get {
                return ResourceManager.GetString("MyReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Suggestions.
        /// </summary>
        internal static string MySuggestions {
            get {
                return ResourceManager.GetString("MySuggestions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NDF.
        /// </summary>
        internal static string NDF {
            get {
                return ResourceManager.GetString("NDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Self-Service Portal.
        /// </summary>
        internal static string NetHREmployeePortal {
            get {
                return ResourceManager.GetString("NetHREmployeePortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Event.
        /// </summary>
        internal static string NewEvent {
            get {
                return ResourceManager.GetString("NewEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        internal static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        internal static string NewPword {
            get {
                return ResourceManager.GetString("NewPword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to News.
        /// </summary>
        internal static string News {
            get {
                return ResourceManager.GetString("News", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No record found with given parameters..
        /// </summary>
        internal static string NoRecordFoundWithGivenParameters {
            get {
                return ResourceManager.GetString("NoRecordFoundWithGivenParameters", resourceCulture);
            }
        }
        
        internal static string NotALogoProductWarning {
            get {
                return ResourceManager.GetString("NotALogoProductWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Equal.
        /// </summary>
        internal static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Started.
        /// </summary>
        internal static string NotStarted {
            get {
                return ResourceManager.GetString("NotStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nov.
        /// </summary>
        internal static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL My Reports.
        /// </summary>
        internal static string NRLMyReports {
            get {
                return ResourceManager.GetString("NRLMyReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        internal static string NRLReport {
            get {
                return ResourceManager.GetString("NRLReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Data Type.
        /// </summary>
        internal static string NRLReportDataType {
            get {
                return ResourceManager.GetString("NRLReportDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL Report Description.
        /// </summary>
        internal static string NRLReportDesc {
            get {
                return ResourceManager.GetString("NRLReportDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execution Type.
        /// </summary>
        internal static string NRLReportExecutionType {
            get {
                return ResourceManager.GetString("NRLReportExecutionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This page does not include the complete definitions and functions of NRL Reporting. Please refer to the Comprehensive User Manual (PDF file to be shown on the first page of the "Help" screen) for detailed information..
        /// </summary>
        internal static string NRLReportFYI {
            get {
                return ResourceManager.GetString("NRLReportFYI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL - Microsoft Reporting Services Integration is Successful!.
        /// </summary>
        internal static string NRLReportMicrosoft {
            get {
                return ResourceManager.GetString("NRLReportMicrosoft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string NRLReportName {
            get {
                return ResourceManager.GetString("NRLReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL Report Parameters.
        /// </summary>
        internal static string NRLReportParameter {
            get {
                return ResourceManager.GetString("NRLReportParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Render Type.
        /// </summary>
        internal static string NRLReportRenderType {
            get {
                return ResourceManager.GetString("NRLReportRenderType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL Reporting Service.
        /// </summary>
        internal static string NRLReportService {
            get {
                return ResourceManager.GetString("NRLReportService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL Reporting Serivice Settings.
        /// </summary>
        internal static string NRLReportSettings {
            get {
                return ResourceManager.GetString("NRLReportSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRL Report Tool.
        /// </summary>
        internal static string NRLReportTool {
            get {
                return ResourceManager.GetString("NRLReportTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oct.
        /// </summary>
        internal static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Official Holiday.
        /// </summary>
        internal static string OfficialHoliday {
            get {
                return ResourceManager.GetString("OfficialHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old Password.
        /// </summary>
        internal static string OldPword {
            get {
                return ResourceManager.GetString("OldPword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the All.
        /// </summary>
        internal static string OneOfAll {
            get {
                return ResourceManager.GetString("OneOfAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Or.
        /// </summary>
        internal static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order No.
        /// </summary>
        internal static string OrderNo {
            get {
                return ResourceManager.GetString("OrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organization Item Integration.
        /// </summary>
        internal static string OrganizationItemIntegration {
            get {
                return ResourceManager.GetString("OrganizationItemIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organization Item Integration is done.
        /// </summary>
        internal static string OrganizationItemIntegrationMessage {
            get {
                return ResourceManager.GetString("OrganizationItemIntegrationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organization Item Integration can be done on time only.
        /// </summary>
        internal static string OrganizationItemIntegrationWorksOnlyOnTimeMessage {
            get {
                return ResourceManager.GetString("OrganizationItemIntegrationWorksOnlyOnTimeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Name.
        /// </summary>
        internal static string ParameterName {
            get {
                return ResourceManager.GetString("ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Value.
        /// </summary>
        internal static string ParameterValue {
            get {
                return ResourceManager.GetString("ParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Participation Situation.
        /// </summary>
        internal static string ParticipationSituation {
            get {
                return ResourceManager.GetString("ParticipationSituation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passive User.
        /// </summary>
        internal static string PassiveUserLoginError {
            get {
                return ResourceManager.GetString("PassiveUserLoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF.
        /// </summary>
        internal static string PDF {
            get {
                return ResourceManager.GetString("PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performance Operations.
        /// </summary>
        internal static string PerformanceOperations {
            get {
                return ResourceManager.GetString("PerformanceOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person.
        /// </summary>
        internal static string Person {
            get {
                return ResourceManager.GetString("Person", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person already exists for evaluation.
        /// </summary>
        internal static string PersonExist {
            get {
                return ResourceManager.GetString("PersonExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Prefix.
        /// </summary>
        internal static string PhonePrefix {
            get {
                return ResourceManager.GetString("PhonePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check with your system administrator for view document..
        /// </summary>
        internal static string PleaseCheckWithYourSystemAdministratorForViewDocument {
            get {
                return ResourceManager.GetString("PleaseCheckWithYourSystemAdministratorForViewDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing Designs.
        /// </summary>
        internal static string PrintingDesign {
            get {
                return ResourceManager.GetString("PrintingDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prize/Punishment Reason.
        /// </summary>
        internal static string PrizePunishmentReason {
            get {
                return ResourceManager.GetString("PrizePunishmentReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prize/Punishment Reason.
        /// </summary>
        internal static string PrizePunishmentReasonCode {
            get {
                return ResourceManager.GetString("PrizePunishmentReasonCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Employee.
        /// </summary>
        internal static string ProcessEmployee {
            get {
                return ResourceManager.GetString("ProcessEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing.
        /// </summary>
        internal static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Type.
        /// </summary>
        internal static string ProcessType {
            get {
                return ResourceManager.GetString("ProcessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Type for Approval.
        /// </summary>
        internal static string ProcessTypeApproval {
            get {
                return ResourceManager.GetString("ProcessTypeApproval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile data for evaluation will be created, are you sure you want to do this operation?.
        /// </summary>
        internal static string ProfileDatasWillBeCreated {
            get {
                return ResourceManager.GetString("ProfileDatasWillBeCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This process may take time, please wait..
        /// </summary>
        internal static string ProgressInOperationMightTakeaTime {
            get {
                return ResourceManager.GetString("ProgressInOperationMightTakeaTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publish Advertisement For Choosen Request.
        /// </summary>
        internal static string PublishAdvForChoosenRequest {
            get {
                return ResourceManager.GetString("PublishAdvForChoosenRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality Evaluation Value Can Not Be Under Zero.
        /// </summary>
        internal static string QualityEvaluationValueCannotBeUnderZero {
            get {
                return ResourceManager.GetString("QualityEvaluationValueCannotBeUnderZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read Date.
        /// </summary>
        internal static string ReadDate {
            get {
                return ResourceManager.GetString("ReadDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read The Info.
        /// </summary>
        internal static string ReadInfo {
            get {
                return ResourceManager.GetString("ReadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read More.
        /// </summary>
        internal static string ReadMore {
            get {
                return ResourceManager.GetString("ReadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recurring.
        /// </summary>
        internal static string Recurring {
            get {
                return ResourceManager.GetString("Recurring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registered Informations.
        /// </summary>
        internal static string RegisteredInfo {
            get {
                return ResourceManager.GetString("RegisteredInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reject.
        /// </summary>
        internal static string Reject {
            get {
                return ResourceManager.GetString("Reject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected.
        /// </summary>
        internal static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Religious Holiday.
        /// </summary>
        internal static string ReligiousHoliday {
            get {
                return ResourceManager.GetString("ReligiousHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember me.
        /// </summary>
        internal static string Rememberme {
            get {
                return ResourceManager.GetString("Rememberme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reminder Hour.
        /// </summary>
        internal static string ReminderHour {
            get {
                return ResourceManager.GetString("ReminderHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report definition.
        /// </summary>
        internal static string ReportName {
            get {
                return ResourceManager.GetString("ReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reports.
        /// </summary>
        internal static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string RequestStatus {
            get {
                return ResourceManager.GetString("RequestStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review.
        /// </summary>
        internal static string Review {
            get {
                return ResourceManager.GetString("Review", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role.
        /// </summary>
        internal static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTF.
        /// </summary>
        internal static string RTF {
            get {
                return ResourceManager.GetString("RTF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April.
        /// </summary>
        internal static string SApril {
            get {
                return ResourceManager.GetString("SApril", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sat.
        /// </summary>
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August.
        /// </summary>
        internal static string SAugust {
            get {
                return ResourceManager.GetString("SAugust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Copy Of Sent Mails.
        /// </summary>
        internal static string SaveCopyOfSentMails {
            get {
                return ResourceManager.GetString("SaveCopyOfSentMails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scoped Value.
        /// </summary>
        internal static string ScopeValue {
            get {
                return ResourceManager.GetString("ScopeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        internal static string SDecember {
            get {
                return ResourceManager.GetString("SDecember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use search operators to finer filter results. e.g.Search "Ceo with AND" visioner new OR adult with NOT "children with NEAR".
        /// </summary>
        internal static string SearchAdvancedTextHelpTip {
            get {
                return ResourceManager.GetString("SearchAdvancedTextHelpTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All These Words.
        /// </summary>
        internal static string SearchAllTheseWords {
            get {
                return ResourceManager.GetString("SearchAllTheseWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type all words you want to find "PLCForHotCooling hightemperaturesensor low90temperaturelimit"..
        /// </summary>
        internal static string SearchAllTheseWordsHelpTip {
            get {
                return ResourceManager.GetString("SearchAllTheseWordsHelpTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any of These Words.
        /// </summary>
        internal static string SearchAnyOfTheseWords {
            get {
                return ResourceManager.GetString("SearchAnyOfTheseWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type all words you want to filter results. This filter can be helpfull if you can not be sure about spelling of the word because it allows sertain spelling mistakes. e.g.Search "recoverty" will show recovery word. .
        /// </summary>
        internal static string SearchAnyOfTheseWordsHelpTip {
            get {
                return ResourceManager.GetString("SearchAnyOfTheseWordsHelpTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Filter.
        /// </summary>
        internal static string SearchDocumentCompanyFilter {
            get {
                return ResourceManager.GetString("SearchDocumentCompanyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Type.
        /// </summary>
        internal static string SearchDocumentTableType {
            get {
                return ResourceManager.GetString("SearchDocumentTableType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Enabled.
        /// </summary>
        internal static string SearchIsEnabled {
            get {
                return ResourceManager.GetString("SearchIsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None of These Words.
        /// </summary>
        internal static string SearchNoneOfTheseWords {
            get {
                return ResourceManager.GetString("SearchNoneOfTheseWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type all words you want to exclude from results e.g.Search "with NOT Corporate" visionar Ceo. .
        /// </summary>
        internal static string SearchNoneOfTheseWordsHelpTip {
            get {
                return ResourceManager.GetString("SearchNoneOfTheseWordsHelpTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Exact Words or Phase.
        /// </summary>
        internal static string SearchThisExactWordsOrPhase {
            get {
                return ResourceManager.GetString("SearchThisExactWordsOrPhase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type exact phase you want to find surrounded by quotation marks like "recruitment with NEAR(5)".
        /// </summary>
        internal static string SearchThisExactWordsOrPhaseHelpTip {
            get {
                return ResourceManager.GetString("SearchThisExactWordsOrPhaseHelpTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send.
        /// </summary>
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to Subs.Role.
        /// </summary>
        internal static string SendToSubstitueRole {
            get {
                return ResourceManager.GetString("SendToSubstitueRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        internal static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to February.
        /// </summary>
        internal static string SFebruary {
            get {
                return ResourceManager.GetString("SFebruary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        internal static string SFriday {
            get {
                return ResourceManager.GetString("SFriday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Showing about N records of total.
        /// </summary>
        internal static string ShowingNRecordsOfTotal {
            get {
                return ResourceManager.GetString("ShowingNRecordsOfTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Report.
        /// </summary>
        internal static string ShowReport {
            get {
                return ResourceManager.GetString("ShowReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January.
        /// </summary>
        internal static string SJanuary {
            get {
                return ResourceManager.GetString("SJanuary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        internal static string SJuly {
            get {
                return ResourceManager.GetString("SJuly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        internal static string SJune {
            get {
                return ResourceManager.GetString("SJune", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March.
        /// </summary>
        internal static string SMarch {
            get {
                return ResourceManager.GetString("SMarch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        internal static string SMay {
            get {
                return ResourceManager.GetString("SMay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        internal static string SMonday {
            get {
                return ResourceManager.GetString("SMonday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Port.
        /// </summary>
        internal static string SMTPPort {
            get {
                return ResourceManager.GetString("SMTPPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server Name.
        /// </summary>
        internal static string SMTPServerName {
            get {
                return ResourceManager.GetString("SMTPServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server Settings.
        /// </summary>
        internal static string SMTPServerSettings {
            get {
                return ResourceManager.GetString("SMTPServerSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP User Name.
        /// </summary>
        internal static string SMTPUserName {
            get {
                return ResourceManager.GetString("SMTPUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP User Password.
        /// </summary>
        internal static string SMTPUserPassword {
            get {
                return ResourceManager.GetString("SMTPUserPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        internal static string SNovember {
            get {
                return ResourceManager.GetString("SNovember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to October.
        /// </summary>
        internal static string SOctober {
            get {
                return ResourceManager.GetString("SOctober", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Holiday.
        /// </summary>
        internal static string SpecialHoliday {
            get {
                return ResourceManager.GetString("SpecialHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpreadSheetML.
        /// </summary>
        internal static string SpreadSheetML {
            get {
                return ResourceManager.GetString("SpreadSheetML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        internal static string SSaturday {
            get {
                return ResourceManager.GetString("SSaturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        internal static string SSeptember {
            get {
                return ResourceManager.GetString("SSeptember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSO User.
        /// </summary>
        internal static string SsoUser {
            get {
                return ResourceManager.GetString("SsoUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        internal static string SSunday {
            get {
                return ResourceManager.GetString("SSunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        internal static string SThursday {
            get {
                return ResourceManager.GetString("SThursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        internal static string STuesday {
            get {
                return ResourceManager.GetString("STuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substitue Role.
        /// </summary>
        internal static string SubstitueRole {
            get {
                return ResourceManager.GetString("SubstitueRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suggestion Categories.
        /// </summary>
        internal static string SuggestionCategories {
            get {
                return ResourceManager.GetString("SuggestionCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suggestion Committees.
        /// </summary>
        internal static string SuggestionCommittees {
            get {
                return ResourceManager.GetString("SuggestionCommittees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suggestion Situation.
        /// </summary>
        internal static string SuggestionSituation {
            get {
                return ResourceManager.GetString("SuggestionSituation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surname.
        /// </summary>
        internal static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        internal static string SWednesday {
            get {
                return ResourceManager.GetString("SWednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password should consist of numbers.
        /// </summary>
        internal static string Thepasswordshouldconsistofnumbers {
            get {
                return ResourceManager.GetString("Thepasswordshouldconsistofnumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no absence plan for this time period.
        /// </summary>
        internal static string ThereIsNoAbcencePlanForChoosenPeriod {
            get {
                return ResourceManager.GetString("ThereIsNoAbcencePlanForChoosenPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no any payroll info for this employee.
        /// </summary>
        internal static string ThereIsNoPayrollInfo {
            get {
                return ResourceManager.GetString("ThereIsNoPayrollInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Period.
        /// </summary>
        internal static string TimePeriod {
            get {
                return ResourceManager.GetString("TimePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TL.
        /// </summary>
        internal static string TL {
            get {
                return ResourceManager.GetString("TL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        internal static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Türkçe.
        /// </summary>
        internal static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to txt.
        /// </summary>
        internal static string TXT {
            get {
                return ResourceManager.GetString("TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type In.
        /// </summary>
        internal static string TypeIn {
            get {
                return ResourceManager.GetString("TypeIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Information.
        /// </summary>
        internal static string Userinformation {
            get {
                return ResourceManager.GetString("Userinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Settings.
        /// </summary>
        internal static string UserSettings {
            get {
                return ResourceManager.GetString("UserSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SSL.
        /// </summary>
        internal static string UseSSL {
            get {
                return ResourceManager.GetString("UseSSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Archive.
        /// </summary>
        internal static string WebArchive {
            get {
                return ResourceManager.GetString("WebArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekend.
        /// </summary>
        internal static string Weekend {
            get {
                return ResourceManager.GetString("Weekend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Reason.
        /// </summary>
        internal static string WithReason {
            get {
                return ResourceManager.GetString("WithReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WordML.
        /// </summary>
        internal static string WordML {
            get {
                return ResourceManager.GetString("WordML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XLS.
        /// </summary>
        internal static string XLS {
            get {
                return ResourceManager.GetString("XLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XLSX.
        /// </summary>
        internal static string XLSX {
            get {
                return ResourceManager.GetString("XLSX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XPS.
        /// </summary>
        internal static string XPS {
            get {
                return ResourceManager.GetString("XPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        internal static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have people to evaluate:.
        /// </summary>
        internal static string YouHavePersonToEvaluate {
            get {
                return ResourceManager.GetString("YouHavePersonToEvaluate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your session has expired. Please log in to your account again.
        /// </summary>
        internal static string YourSessionHasExpired {
            get {
                return ResourceManager.GetString("YourSessionHasExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom In.
        /// </summary>
        internal static string ZoomIn {
            get {
                return ResourceManager.GetString("ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom Out.
        /// </summary>
        internal static string ZoomOut {
            get {
                return ResourceManager.GetString("ZoomOut", resourceCulture);
            }
        }
    }
}
