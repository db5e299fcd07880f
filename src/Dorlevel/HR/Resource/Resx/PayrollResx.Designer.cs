namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PayrollResx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PayrollResx() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.PayrollResx", typeof(PayrollResx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        internal static string Advance {
            get {
                return ResourceManager.GetString("Advance", resourceCulture);
            }
        }
        
        internal static string AdvanceInProgress {
            get {
                return ResourceManager.GetString("AdvanceInProgress", resourceCulture);
            }
        }
        
        internal static string AdvanceIsRequested {
            get {
                return ResourceManager.GetString("AdvanceIsRequested", resourceCulture);
            }
        }
        
        internal static string AdvanceRequests {
            get {
                return ResourceManager.GetString("AdvanceRequests", resourceCulture);
            }
        }
        
        internal static string AdvanceType {
            get {
                return ResourceManager.GetString("AdvanceType", resourceCulture);
            }
        }
        
        internal static string Amount {
            get {
                return ResourceManager.GetString("Amount", resourceCulture);
            }
        }
        
        internal static string AmountToBePaid {
            get {
                return ResourceManager.GetString("AmountToBePaid", resourceCulture);
            }
        }
        
        internal static string AmountToPay {
            get {
                return ResourceManager.GetString("AmountToPay", resourceCulture);
            }
        }
        
        internal static string AreaOfWork {
            get {
                return ResourceManager.GetString("AreaOfWork", resourceCulture);
            }
        }
        
        internal static string AreYouSureRealizeRequest {
            get {
                return ResourceManager.GetString("AreYouSureRealizeRequest", resourceCulture);
            }
        }
        
        internal static string AreYouSureToAddPeriods {
            get {
                return ResourceManager.GetString("AreYouSureToAddPeriods", resourceCulture);
            }
        }
        
        internal static string AreYouSureToCancelRequest {
            get {
                return ResourceManager.GetString("AreYouSureToCancelRequest", resourceCulture);
            }
        }
        
        internal static string AreyousureyouwanttoTransferAdvance {
            get {
                return ResourceManager.GetString("AreyousureyouwanttoTransferAdvance", resourceCulture);
            }
        }
        
        internal static string AutoScoringValue {
            get {
                return ResourceManager.GetString("AutoScoringValue", resourceCulture);
            }
        }
        
        internal static string ByTimePeriod {
            get {
                return ResourceManager.GetString("ByTimePeriod", resourceCulture);
            }
        }
        
        internal static string CalcDefinition {
            get {
                return ResourceManager.GetString("CalcDefinition", resourceCulture);
            }
        }
        
        internal static string CalcType {
            get {
                return ResourceManager.GetString("CalcType", resourceCulture);
            }
        }
        
        internal static string CalculationMethod {
            get {
                return ResourceManager.GetString("CalculationMethod", resourceCulture);
            }
        }
        
        internal static string CalculationResults {
            get {
                return ResourceManager.GetString("CalculationResults", resourceCulture);
            }
        }
        
        internal static string CalcUnitCode {
            get {
                return ResourceManager.GetString("CalcUnitCode", resourceCulture);
            }
        }
        
        internal static string CalcUnitName {
            get {
                return ResourceManager.GetString("CalcUnitName", resourceCulture);
            }
        }
        
        internal static string Cancellation {
            get {
                return ResourceManager.GetString("Cancellation", resourceCulture);
            }
        }
        
        internal static string CancellationDefinition {
            get {
                return ResourceManager.GetString("CancellationDefinition", resourceCulture);
            }
        }
        
        internal static string Cancellations {
            get {
                return ResourceManager.GetString("Cancellations", resourceCulture);
            }
        }
        
        internal static string CertificateOfSeverance {
            get {
                return ResourceManager.GetString("CertificateOfSeverance", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        internal static string ClosedDebt {
            get {
                return ResourceManager.GetString("ClosedDebt", resourceCulture);
            }
        }
        
        internal static string ClosePayment {
            get {
                return ResourceManager.GetString("ClosePayment", resourceCulture);
            }
        }
        
        internal static string CoefficientType {
            get {
                return ResourceManager.GetString("CoefficientType", resourceCulture);
            }
        }
        
        internal static string CoefficientValue {
            get {
                return ResourceManager.GetString("CoefficientValue", resourceCulture);
            }
        }
        
        internal static string CoefficientValueUnit {
            get {
                return ResourceManager.GetString("CoefficientValueUnit", resourceCulture);
            }
        }
        
        internal static string CollectiveLaborAgreement {
            get {
                return ResourceManager.GetString("CollectiveLaborAgreement", resourceCulture);
            }
        }
        
        internal static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        internal static string CompanyAdressInfo {
            get {
                return ResourceManager.GetString("CompanyAdressInfo", resourceCulture);
            }
        }
        
        internal static string CompanyContactInfo {
            get {
                return ResourceManager.GetString("CompanyContactInfo", resourceCulture);
            }
        }
        
        internal static string CompanyDeductions {
            get {
                return ResourceManager.GetString("CompanyDeductions", resourceCulture);
            }
        }
        
        internal static string CompanyGeneralInfos {
            get {
                return ResourceManager.GetString("CompanyGeneralInfos", resourceCulture);
            }
        }
        
        internal static string CompanyInfo {
            get {
                return ResourceManager.GetString("CompanyInfo", resourceCulture);
            }
        }
        
        internal static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        internal static string CountOfPeriod {
            get {
                return ResourceManager.GetString("CountOfPeriod", resourceCulture);
            }
        }
        
        internal static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        internal static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        internal static string DailyMonthlyWorking {
            get {
                return ResourceManager.GetString("DailyMonthlyWorking", resourceCulture);
            }
        }
        
        internal static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        internal static string DebitType {
            get {
                return ResourceManager.GetString("DebitType", resourceCulture);
            }
        }
        
        internal static string Debt {
            get {
                return ResourceManager.GetString("Debt", resourceCulture);
            }
        }
        
        internal static string DebtAdvance {
            get {
                return ResourceManager.GetString("DebtAdvance", resourceCulture);
            }
        }
        
        internal static string DebtAdvanceInfos {
            get {
                return ResourceManager.GetString("DebtAdvanceInfos", resourceCulture);
            }
        }
        
        internal static string DebtAdvanceInProcess {
            get {
                return ResourceManager.GetString("DebtAdvanceInProcess", resourceCulture);
            }
        }
        
        internal static string DebtAdvanceRequest {
            get {
                return ResourceManager.GetString("DebtAdvanceRequest", resourceCulture);
            }
        }
        
        internal static string DebtAdvanceRequests {
            get {
                return ResourceManager.GetString("DebtAdvanceRequests", resourceCulture);
            }
        }
        
        internal static string DebtInProcess {
            get {
                return ResourceManager.GetString("DebtInProcess", resourceCulture);
            }
        }
        
        internal static string DebtInProgress {
            get {
                return ResourceManager.GetString("DebtInProgress", resourceCulture);
            }
        }
        
        internal static string DebtIsRequested {
            get {
                return ResourceManager.GetString("DebtIsRequested", resourceCulture);
            }
        }
        
        internal static string DebtRequests {
            get {
                return ResourceManager.GetString("DebtRequests", resourceCulture);
            }
        }
        
        internal static string Deduction {
            get {
                return ResourceManager.GetString("Deduction", resourceCulture);
            }
        }
        
        internal static string DeductionCode {
            get {
                return ResourceManager.GetString("DeductionCode", resourceCulture);
            }
        }
        
        internal static string DeductionName {
            get {
                return ResourceManager.GetString("DeductionName", resourceCulture);
            }
        }
        
        internal static string Deductions {
            get {
                return ResourceManager.GetString("Deductions", resourceCulture);
            }
        }
        
        internal static string DeductionTypeDesc {
            get {
                return ResourceManager.GetString("DeductionTypeDesc", resourceCulture);
            }
        }
        
        internal static string DeductionTypes {
            get {
                return ResourceManager.GetString("DeductionTypes", resourceCulture);
            }
        }
        
        internal static string DefaultDayCount {
            get {
                return ResourceManager.GetString("DefaultDayCount", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        internal static string DismissalReasons {
            get {
                return ResourceManager.GetString("DismissalReasons", resourceCulture);
            }
        }
        
        internal static string DismissalReasonsReportedToInstitutions {
            get {
                return ResourceManager.GetString("DismissalReasonsReportedToInstitutions", resourceCulture);
            }
        }
        
        internal static string DocumentProperty {
            get {
                return ResourceManager.GetString("DocumentProperty", resourceCulture);
            }
        }
        
        internal static string EmployeeAsksForDeptAdvance {
            get {
                return ResourceManager.GetString("EmployeeAsksForDeptAdvance", resourceCulture);
            }
        }
        
        internal static string EmployeeInfos {
            get {
                return ResourceManager.GetString("EmployeeInfos", resourceCulture);
            }
        }
        
        internal static string EmployeePayInfos {
            get {
                return ResourceManager.GetString("EmployeePayInfos", resourceCulture);
            }
        }
        
        internal static string EmployeeSelection {
            get {
                return ResourceManager.GetString("EmployeeSelection", resourceCulture);
            }
        }
        
        internal static string EmployeeWillPay {
            get {
                return ResourceManager.GetString("EmployeeWillPay", resourceCulture);
            }
        }
        
        internal static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        internal static string EndDay {
            get {
                return ResourceManager.GetString("EndDay", resourceCulture);
            }
        }
        
        internal static string EndMonth {
            get {
                return ResourceManager.GetString("EndMonth", resourceCulture);
            }
        }
        
        internal static string ENotification {
            get {
                return ResourceManager.GetString("ENotification", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForRecurringEmployee {
            get {
                return ResourceManager.GetString("ErrorMessageForRecurringEmployee", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForTaxBaseDeleteOperation {
            get {
                return ResourceManager.GetString("ErrorMessageForTaxBaseDeleteOperation", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForWageTypeDeleteOperation {
            get {
                return ResourceManager.GetString("ErrorMessageForWageTypeDeleteOperation", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForWageTypeInsertOperation {
            get {
                return ResourceManager.GetString("ErrorMessageForWageTypeInsertOperation", resourceCulture);
            }
        }
        
        internal static string ErrorPeriodIntersect {
            get {
                return ResourceManager.GetString("ErrorPeriodIntersect", resourceCulture);
            }
        }
        
        internal static string Fixed {
            get {
                return ResourceManager.GetString("Fixed", resourceCulture);
            }
        }
        
        internal static string FollowInstitutionDeduction {
            get {
                return ResourceManager.GetString("FollowInstitutionDeduction", resourceCulture);
            }
        }
        
        internal static string ForeignSalary {
            get {
                return ResourceManager.GetString("ForeignSalary", resourceCulture);
            }
        }
        
        internal static string ForwardToNoticePayCalculation {
            get {
                return ResourceManager.GetString("ForwardToNoticePayCalculation", resourceCulture);
            }
        }
        
        internal static string ForwardToSeveranceAndNoticePayCalculation {
            get {
                return ResourceManager.GetString("ForwardToSeveranceAndNoticePayCalculation", resourceCulture);
            }
        }
        
        internal static string ForwardToSeverancePayCalculation {
            get {
                return ResourceManager.GetString("ForwardToSeverancePayCalculation", resourceCulture);
            }
        }
        
        internal static string FoundationDate {
            get {
                return ResourceManager.GetString("FoundationDate", resourceCulture);
            }
        }
        
        internal static string GateNo {
            get {
                return ResourceManager.GetString("GateNo", resourceCulture);
            }
        }
        
        internal static string GeneralSalaryUpdate {
            get {
                return ResourceManager.GetString("GeneralSalaryUpdate", resourceCulture);
            }
        }
        
        internal static string GrossAmount {
            get {
                return ResourceManager.GetString("GrossAmount", resourceCulture);
            }
        }
        
        internal static string GrossNoticePay {
            get {
                return ResourceManager.GetString("GrossNoticePay", resourceCulture);
            }
        }
        
        internal static string GrossPaid {
            get {
                return ResourceManager.GetString("GrossPaid", resourceCulture);
            }
        }
        
        internal static string GrossPay {
            get {
                return ResourceManager.GetString("GrossPay", resourceCulture);
            }
        }
        
        internal static string GrossPayForeign {
            get {
                return ResourceManager.GetString("GrossPayForeign", resourceCulture);
            }
        }
        
        internal static string GrossSeveranceAndNoticePay {
            get {
                return ResourceManager.GetString("GrossSeveranceAndNoticePay", resourceCulture);
            }
        }
        
        internal static string GrossSeverancePay {
            get {
                return ResourceManager.GetString("GrossSeverancePay", resourceCulture);
            }
        }
        
        internal static string GrossToNet {
            get {
                return ResourceManager.GetString("GrossToNet", resourceCulture);
            }
        }
        
        internal static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        internal static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        internal static string IncludeInAmount {
            get {
                return ResourceManager.GetString("IncludeInAmount", resourceCulture);
            }
        }
        
        internal static string IncludeInTime {
            get {
                return ResourceManager.GetString("IncludeInTime", resourceCulture);
            }
        }
        
        internal static string IncomeTax {
            get {
                return ResourceManager.GetString("IncomeTax", resourceCulture);
            }
        }
        
        internal static string IncomeTax_TaxAllowance_5746_TA {
            get {
                return ResourceManager.GetString("IncomeTax_TaxAllowance_5746_TA", resourceCulture);
            }
        }
        
        internal static string IncomeTax_TaxAllowance_5746_YA {
            get {
                return ResourceManager.GetString("IncomeTax_TaxAllowance_5746_YA", resourceCulture);
            }
        }
        
        internal static string InfoMessageForClosePayment {
            get {
                return ResourceManager.GetString("InfoMessageForClosePayment", resourceCulture);
            }
        }
        
        internal static string InProgress {
            get {
                return ResourceManager.GetString("InProgress", resourceCulture);
            }
        }
        
        internal static string InstallmentCount {
            get {
                return ResourceManager.GetString("InstallmentCount", resourceCulture);
            }
        }
        
        internal static string InstallmentDate {
            get {
                return ResourceManager.GetString("InstallmentDate", resourceCulture);
            }
        }
        
        internal static string Institution {
            get {
                return ResourceManager.GetString("Institution", resourceCulture);
            }
        }
        
        internal static string InstitutionCode {
            get {
                return ResourceManager.GetString("InstitutionCode", resourceCulture);
            }
        }
        
        internal static string InstitutionDeductionDefinition {
            get {
                return ResourceManager.GetString("InstitutionDeductionDefinition", resourceCulture);
            }
        }
        
        internal static string InstitutionDeductions {
            get {
                return ResourceManager.GetString("InstitutionDeductions", resourceCulture);
            }
        }
        
        internal static string InstitutionDefinition {
            get {
                return ResourceManager.GetString("InstitutionDefinition", resourceCulture);
            }
        }
        
        internal static string InstitutionDismissalReasons {
            get {
                return ResourceManager.GetString("InstitutionDismissalReasons", resourceCulture);
            }
        }
        
        internal static string InstitutionName {
            get {
                return ResourceManager.GetString("InstitutionName", resourceCulture);
            }
        }
        
        internal static string InstitutionParameters {
            get {
                return ResourceManager.GetString("InstitutionParameters", resourceCulture);
            }
        }
        
        internal static string InstitutionParamInfos {
            get {
                return ResourceManager.GetString("InstitutionParamInfos", resourceCulture);
            }
        }
        
        internal static string InstitutionSpecificParameter {
            get {
                return ResourceManager.GetString("InstitutionSpecificParameter", resourceCulture);
            }
        }
        
        internal static string Integer {
            get {
                return ResourceManager.GetString("Integer", resourceCulture);
            }
        }
        
        internal static string ItemAmount {
            get {
                return ResourceManager.GetString("ItemAmount", resourceCulture);
            }
        }
        
        internal static string ItemName {
            get {
                return ResourceManager.GetString("ItemName", resourceCulture);
            }
        }
        
        internal static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        internal static string ItemValue {
            get {
                return ResourceManager.GetString("ItemValue", resourceCulture);
            }
        }
        
        internal static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        internal static string Negative {
            get {
                return ResourceManager.GetString("Negative", resourceCulture);
            }
        }
        
        internal static string NetAmount {
            get {
                return ResourceManager.GetString("NetAmount", resourceCulture);
            }
        }
        
        internal static string NetNoticePay {
            get {
                return ResourceManager.GetString("NetNoticePay", resourceCulture);
            }
        }
        
        internal static string NetPaid {
            get {
                return ResourceManager.GetString("NetPaid", resourceCulture);
            }
        }
        
        internal static string NetPay {
            get {
                return ResourceManager.GetString("NetPay", resourceCulture);
            }
        }
        
        internal static string NetPayForeign {
            get {
                return ResourceManager.GetString("NetPayForeign", resourceCulture);
            }
        }
        
        internal static string NetSeveranceAndNoticePay {
            get {
                return ResourceManager.GetString("NetSeveranceAndNoticePay", resourceCulture);
            }
        }
        
        internal static string NetSeverancePay {
            get {
                return ResourceManager.GetString("NetSeverancePay", resourceCulture);
            }
        }
        
        internal static string NetToGross {
            get {
                return ResourceManager.GetString("NetToGross", resourceCulture);
            }
        }
        
        internal static string NoticeDay {
            get {
                return ResourceManager.GetString("NoticeDay", resourceCulture);
            }
        }
        
        internal static string NoticePay {
            get {
                return ResourceManager.GetString("NoticePay", resourceCulture);
            }
        }
        
        internal static string NoticePayCalculation {
            get {
                return ResourceManager.GetString("NoticePayCalculation", resourceCulture);
            }
        }
        
        internal static string NoticePayWillPay {
            get {
                return ResourceManager.GetString("NoticePayWillPay", resourceCulture);
            }
        }
        
        internal static string NoTimeNoAmount {
            get {
                return ResourceManager.GetString("NoTimeNoAmount", resourceCulture);
            }
        }
        
        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        internal static string OperandValue {
            get {
                return ResourceManager.GetString("OperandValue", resourceCulture);
            }
        }
        
        internal static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        internal static string PaidDebtToDate {
            get {
                return ResourceManager.GetString("PaidDebtToDate", resourceCulture);
            }
        }
        
        internal static string ParameterCode {
            get {
                return ResourceManager.GetString("ParameterCode", resourceCulture);
            }
        }
        
        internal static string ParameterName {
            get {
                return ResourceManager.GetString("ParameterName", resourceCulture);
            }
        }
        
        internal static string ParameterType {
            get {
                return ResourceManager.GetString("ParameterType", resourceCulture);
            }
        }
        
        internal static string ParameterValue {
            get {
                return ResourceManager.GetString("ParameterValue", resourceCulture);
            }
        }
        
        internal static string ParamOption {
            get {
                return ResourceManager.GetString("ParamOption", resourceCulture);
            }
        }
        
        internal static string ParamOptionName {
            get {
                return ResourceManager.GetString("ParamOptionName", resourceCulture);
            }
        }
        
        internal static string ParamType {
            get {
                return ResourceManager.GetString("ParamType", resourceCulture);
            }
        }
        
        internal static string ParamValueType {
            get {
                return ResourceManager.GetString("ParamValueType", resourceCulture);
            }
        }
        
        internal static string Passive {
            get {
                return ResourceManager.GetString("Passive", resourceCulture);
            }
        }
        
        internal static string PayForeign {
            get {
                return ResourceManager.GetString("PayForeign", resourceCulture);
            }
        }
        
        internal static string Payment {
            get {
                return ResourceManager.GetString("Payment", resourceCulture);
            }
        }
        
        internal static string PaymentCalculationMethod {
            get {
                return ResourceManager.GetString("PaymentCalculationMethod", resourceCulture);
            }
        }
        
        internal static string PaymentDate {
            get {
                return ResourceManager.GetString("PaymentDate", resourceCulture);
            }
        }
        
        internal static string PaymentDescription {
            get {
                return ResourceManager.GetString("PaymentDescription", resourceCulture);
            }
        }
        
        internal static string PaymentInfo {
            get {
                return ResourceManager.GetString("PaymentInfo", resourceCulture);
            }
        }
        
        internal static string PaymentList {
            get {
                return ResourceManager.GetString("PaymentList", resourceCulture);
            }
        }
        
        internal static string PaymentOrder {
            get {
                return ResourceManager.GetString("PaymentOrder", resourceCulture);
            }
        }
        
        internal static string PaymentStatus {
            get {
                return ResourceManager.GetString("PaymentStatus", resourceCulture);
            }
        }
        
        internal static string Payroll {
            get {
                return ResourceManager.GetString("Payroll", resourceCulture);
            }
        }
        
        internal static string PayrollCalculation {
            get {
                return ResourceManager.GetString("PayrollCalculation", resourceCulture);
            }
        }
        
        internal static string PayrollIntegration {
            get {
                return ResourceManager.GetString("PayrollIntegration", resourceCulture);
            }
        }
        
        internal static string PayrollPreview {
            get {
                return ResourceManager.GetString("PayrollPreview", resourceCulture);
            }
        }
        
        internal static string PayrollSettings {
            get {
                return ResourceManager.GetString("PayrollSettings", resourceCulture);
            }
        }
        
        internal static string Percent {
            get {
                return ResourceManager.GetString("Percent", resourceCulture);
            }
        }
        
        internal static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }
        
        internal static string PeriodCreation {
            get {
                return ResourceManager.GetString("PeriodCreation", resourceCulture);
            }
        }
        
        internal static string PeriodEnd {
            get {
                return ResourceManager.GetString("PeriodEnd", resourceCulture);
            }
        }
        
        internal static string PeriodEndDate {
            get {
                return ResourceManager.GetString("PeriodEndDate", resourceCulture);
            }
        }
        
        internal static string PeriodEndDateMustBeGreaterThanCurrentDate {
            get {
                return ResourceManager.GetString("PeriodEndDateMustBeGreaterThanCurrentDate", resourceCulture);
            }
        }
        
        internal static string PeriodEndDateMustBeGreaterThanThePeriodStartDate {
            get {
                return ResourceManager.GetString("PeriodEndDateMustBeGreaterThanThePeriodStartDate", resourceCulture);
            }
        }
        
        internal static string PeriodInfos {
            get {
                return ResourceManager.GetString("PeriodInfos", resourceCulture);
            }
        }
        
        internal static string PeriodName {
            get {
                return ResourceManager.GetString("PeriodName", resourceCulture);
            }
        }
        
        internal static string PeriodOrder {
            get {
                return ResourceManager.GetString("PeriodOrder", resourceCulture);
            }
        }
        
        internal static string PeriodRange {
            get {
                return ResourceManager.GetString("PeriodRange", resourceCulture);
            }
        }
        
        internal static string PeriodStart {
            get {
                return ResourceManager.GetString("PeriodStart", resourceCulture);
            }
        }
        
        internal static string PeriodStartDate {
            get {
                return ResourceManager.GetString("PeriodStartDate", resourceCulture);
            }
        }
        
        internal static string PeriodStartDateMustBeGreaterThanCurrentDate {
            get {
                return ResourceManager.GetString("PeriodStartDateMustBeGreaterThanCurrentDate", resourceCulture);
            }
        }
        
        internal static string PeriodTemplateDefinition {
            get {
                return ResourceManager.GetString("PeriodTemplateDefinition", resourceCulture);
            }
        }
        
        internal static string PeriodTemplateName {
            get {
                return ResourceManager.GetString("PeriodTemplateName", resourceCulture);
            }
        }
        
        internal static string Positive {
            get {
                return ResourceManager.GetString("Positive", resourceCulture);
            }
        }
        
        internal static string Preview {
            get {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }
        
        internal static string PrintDesign {
            get {
                return ResourceManager.GetString("PrintDesign", resourceCulture);
            }
        }
        
        internal static string RangeMax {
            get {
                return ResourceManager.GetString("RangeMax", resourceCulture);
            }
        }
        
        internal static string RangeMin {
            get {
                return ResourceManager.GetString("RangeMin", resourceCulture);
            }
        }
        
        internal static string RangeType {
            get {
                return ResourceManager.GetString("RangeType", resourceCulture);
            }
        }
        
        internal static string RangeTypeValue {
            get {
                return ResourceManager.GetString("RangeTypeValue", resourceCulture);
            }
        }
        
        internal static string RangeValueType {
            get {
                return ResourceManager.GetString("RangeValueType", resourceCulture);
            }
        }
        
        internal static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        internal static string Realized {
            get {
                return ResourceManager.GetString("Realized", resourceCulture);
            }
        }
        
        internal static string ReasonType {
            get {
                return ResourceManager.GetString("ReasonType", resourceCulture);
            }
        }
        
        internal static string RemainingAmount {
            get {
                return ResourceManager.GetString("RemainingAmount", resourceCulture);
            }
        }
        
        internal static string RequestDate {
            get {
                return ResourceManager.GetString("RequestDate", resourceCulture);
            }
        }
        
        internal static string RequestedAmount {
            get {
                return ResourceManager.GetString("RequestedAmount", resourceCulture);
            }
        }
        
        internal static string RequestedDate {
            get {
                return ResourceManager.GetString("RequestedDate", resourceCulture);
            }
        }
        
        internal static string RequestedInstallmentCount {
            get {
                return ResourceManager.GetString("RequestedInstallmentCount", resourceCulture);
            }
        }
        
        internal static string RequestReason {
            get {
                return ResourceManager.GetString("RequestReason", resourceCulture);
            }
        }
        
        internal static string Road {
            get {
                return ResourceManager.GetString("Road", resourceCulture);
            }
        }
        
        internal static string Salary {
            get {
                return ResourceManager.GetString("Salary", resourceCulture);
            }
        }
        
        internal static string SalaryInfos {
            get {
                return ResourceManager.GetString("SalaryInfos", resourceCulture);
            }
        }
        
        internal static string SalaryType {
            get {
                return ResourceManager.GetString("SalaryType", resourceCulture);
            }
        }
        
        internal static string SalaryUpdate {
            get {
                return ResourceManager.GetString("SalaryUpdate", resourceCulture);
            }
        }
        
        internal static string SchemaCode {
            get {
                return ResourceManager.GetString("SchemaCode", resourceCulture);
            }
        }
        
        internal static string SchemaDescription {
            get {
                return ResourceManager.GetString("SchemaDescription", resourceCulture);
            }
        }
        
        internal static string SchemaName {
            get {
                return ResourceManager.GetString("SchemaName", resourceCulture);
            }
        }
        
        internal static string ScoringType {
            get {
                return ResourceManager.GetString("ScoringType", resourceCulture);
            }
        }
        
        internal static string SelectDateRange {
            get {
                return ResourceManager.GetString("SelectDateRange", resourceCulture);
            }
        }
        
        internal static string SetEqual {
            get {
                return ResourceManager.GetString("SetEqual", resourceCulture);
            }
        }
        
        internal static string SeveranceAndNoticeDefinition {
            get {
                return ResourceManager.GetString("SeveranceAndNoticeDefinition", resourceCulture);
            }
        }
        
        internal static string SeveranceAndNoticePay {
            get {
                return ResourceManager.GetString("SeveranceAndNoticePay", resourceCulture);
            }
        }
        
        internal static string SeveranceAndNoticePayCalculation {
            get {
                return ResourceManager.GetString("SeveranceAndNoticePayCalculation", resourceCulture);
            }
        }
        
        internal static string SeveranceAndNoticeWillPay {
            get {
                return ResourceManager.GetString("SeveranceAndNoticeWillPay", resourceCulture);
            }
        }
        
        internal static string SeveranceDay {
            get {
                return ResourceManager.GetString("SeveranceDay", resourceCulture);
            }
        }
        
        internal static string SeverancePay {
            get {
                return ResourceManager.GetString("SeverancePay", resourceCulture);
            }
        }
        
        internal static string SeverancePayCalculation {
            get {
                return ResourceManager.GetString("SeverancePayCalculation", resourceCulture);
            }
        }
        
        internal static string SeverancePayWillPay {
            get {
                return ResourceManager.GetString("SeverancePayWillPay", resourceCulture);
            }
        }
        
        internal static string Sgk_TaxAllowance_4857_30 {
            get {
                return ResourceManager.GetString("Sgk_TaxAllowance_4857_30", resourceCulture);
            }
        }
        
        internal static string Sgk_TaxAllowance_5367_20 {
            get {
                return ResourceManager.GetString("Sgk_TaxAllowance_5367_20", resourceCulture);
            }
        }
        
        internal static string Sgk_TaxAllowance_5367_24 {
            get {
                return ResourceManager.GetString("Sgk_TaxAllowance_5367_24", resourceCulture);
            }
        }
        
        internal static string Sgk_TaxAllowance_5746_TA {
            get {
                return ResourceManager.GetString("Sgk_TaxAllowance_5746_TA", resourceCulture);
            }
        }
        
        internal static string Sgk_TaxAllowance_5746_YA {
            get {
                return ResourceManager.GetString("Sgk_TaxAllowance_5746_YA", resourceCulture);
            }
        }
        
        internal static string StampTax {
            get {
                return ResourceManager.GetString("StampTax", resourceCulture);
            }
        }
        
        internal static string StartAndEndPeriodShouldntBeTheSame {
            get {
                return ResourceManager.GetString("StartAndEndPeriodShouldntBeTheSame", resourceCulture);
            }
        }
        
        internal static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        internal static string StartDay {
            get {
                return ResourceManager.GetString("StartDay", resourceCulture);
            }
        }
        
        internal static string StartMonth {
            get {
                return ResourceManager.GetString("StartMonth", resourceCulture);
            }
        }
        
        internal static string StatementOfEmployment {
            get {
                return ResourceManager.GetString("StatementOfEmployment", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Street {
            get {
                return ResourceManager.GetString("Street", resourceCulture);
            }
        }
        
        internal static string Supplement {
            get {
                return ResourceManager.GetString("Supplement", resourceCulture);
            }
        }
        
        internal static string TaxAllowanceArticle20 {
            get {
                return ResourceManager.GetString("TaxAllowanceArticle20", resourceCulture);
            }
        }
        
        internal static string TaxAllowanceArticle24 {
            get {
                return ResourceManager.GetString("TaxAllowanceArticle24", resourceCulture);
            }
        }
        
        internal static string TaxAllowanceArticle30 {
            get {
                return ResourceManager.GetString("TaxAllowanceArticle30", resourceCulture);
            }
        }
        
        internal static string TaxAllowanceByTheSystem {
            get {
                return ResourceManager.GetString("TaxAllowanceByTheSystem", resourceCulture);
            }
        }
        
        internal static string TaxBase {
            get {
                return ResourceManager.GetString("TaxBase", resourceCulture);
            }
        }
        
        internal static string TaxBaseCode {
            get {
                return ResourceManager.GetString("TaxBaseCode", resourceCulture);
            }
        }
        
        internal static string TaxBaseDefinition {
            get {
                return ResourceManager.GetString("TaxBaseDefinition", resourceCulture);
            }
        }
        
        internal static string TaxBaseName {
            get {
                return ResourceManager.GetString("TaxBaseName", resourceCulture);
            }
        }
        
        internal static string TaxBases {
            get {
                return ResourceManager.GetString("TaxBases", resourceCulture);
            }
        }
        
        internal static string TaxBaseWageTypeRelation {
            get {
                return ResourceManager.GetString("TaxBaseWageTypeRelation", resourceCulture);
            }
        }
        
        internal static string TaxBaseWageTypeRelationDefinition {
            get {
                return ResourceManager.GetString("TaxBaseWageTypeRelationDefinition", resourceCulture);
            }
        }
        
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        internal static string ThisPeriodInformationArePreviouslyDefinedWarning {
            get {
                return ResourceManager.GetString("ThisPeriodInformationArePreviouslyDefinedWarning", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        internal static string TimeAndAmount {
            get {
                return ResourceManager.GetString("TimeAndAmount", resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        internal static string TotalDebt {
            get {
                return ResourceManager.GetString("TotalDebt", resourceCulture);
            }
        }
        
        internal static string TotalGrossAmount {
            get {
                return ResourceManager.GetString("TotalGrossAmount", resourceCulture);
            }
        }
        
        internal static string TotalIncomeTaxAmount {
            get {
                return ResourceManager.GetString("TotalIncomeTaxAmount", resourceCulture);
            }
        }
        
        internal static string TotalNetAmount {
            get {
                return ResourceManager.GetString("TotalNetAmount", resourceCulture);
            }
        }
        
        internal static string TotalSgkCompanyPremium {
            get {
                return ResourceManager.GetString("TotalSgkCompanyPremium", resourceCulture);
            }
        }
        
        internal static string TotalSgkEmployeePremium {
            get {
                return ResourceManager.GetString("TotalSgkEmployeePremium", resourceCulture);
            }
        }
        
        internal static string TotalStampTaxAmount {
            get {
                return ResourceManager.GetString("TotalStampTaxAmount", resourceCulture);
            }
        }
        
        internal static string TurkishLira {
            get {
                return ResourceManager.GetString("TurkishLira", resourceCulture);
            }
        }
        
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        internal static string ValueType {
            get {
                return ResourceManager.GetString("ValueType", resourceCulture);
            }
        }
        
        internal static string WageType {
            get {
                return ResourceManager.GetString("WageType", resourceCulture);
            }
        }
        
        internal static string WageTypeCode {
            get {
                return ResourceManager.GetString("WageTypeCode", resourceCulture);
            }
        }
        
        internal static string WageTypeCoefficientDefinition {
            get {
                return ResourceManager.GetString("WageTypeCoefficientDefinition", resourceCulture);
            }
        }
        
        internal static string WageTypeCoefficientEntry {
            get {
                return ResourceManager.GetString("WageTypeCoefficientEntry", resourceCulture);
            }
        }
        
        internal static string WageTypeDefinition {
            get {
                return ResourceManager.GetString("WageTypeDefinition", resourceCulture);
            }
        }
        
        internal static string WageTypeGrossAmount {
            get {
                return ResourceManager.GetString("WageTypeGrossAmount", resourceCulture);
            }
        }
        
        internal static string WageTypeGroupCode {
            get {
                return ResourceManager.GetString("WageTypeGroupCode", resourceCulture);
            }
        }
        
        internal static string WageTypeGroupCodeDefinition {
            get {
                return ResourceManager.GetString("WageTypeGroupCodeDefinition", resourceCulture);
            }
        }
        
        internal static string WageTypeGroupName {
            get {
                return ResourceManager.GetString("WageTypeGroupName", resourceCulture);
            }
        }
        
        internal static string WageTypeName {
            get {
                return ResourceManager.GetString("WageTypeName", resourceCulture);
            }
        }
        
        internal static string WageTypeNetAmount {
            get {
                return ResourceManager.GetString("WageTypeNetAmount", resourceCulture);
            }
        }
        
        internal static string WageTypes {
            get {
                return ResourceManager.GetString("WageTypes", resourceCulture);
            }
        }
        
        internal static string WageTypeTaxBase {
            get {
                return ResourceManager.GetString("WageTypeTaxBase", resourceCulture);
            }
        }
        
        internal static string WaitingAmountToBePaid {
            get {
                return ResourceManager.GetString("WaitingAmountToBePaid", resourceCulture);
            }
        }
        
        internal static string WorkingHourDay {
            get {
                return ResourceManager.GetString("WorkingHourDay", resourceCulture);
            }
        }
        
        internal static string WorkingTimePeriod {
            get {
                return ResourceManager.GetString("WorkingTimePeriod", resourceCulture);
            }
        }
        
        internal static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        internal static string YouCanUseTheFollowingUrlForAdvanceReq {
            get {
                return ResourceManager.GetString("YouCanUseTheFollowingUrlForAdvanceReq", resourceCulture);
            }
        }
        
        internal static string YouCanUseTheFollowingUrlForDebtReq {
            get {
                return ResourceManager.GetString("YouCanUseTheFollowingUrlForDebtReq", resourceCulture);
            }
        }
        
        internal static string ZipCode {
            get {
                return ResourceManager.GetString("ZipCode", resourceCulture);
            }
        }
    }
}
