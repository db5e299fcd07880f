namespace Dorlevel.HR.Resource.Resx {
    using System;
    
    
    /// <summary>
    ///   Yerelleştirilmiş dizeleri aramak için kesin türü belirtilmiş kaynak sınıfı.
    ///   Bu sınıf, StronglyTypedResourceBuilder tarafından ResGen veya Visual Studio gibi bir araç
    ///   aracılığıyla otomatik olarak oluşturuldu.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class PerformanceResx_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PerformanceResx_en() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.PerformanceResx_en", typeof(PerformanceResx_en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Geçerli iş parçacığının CurrentUICulture özelliğini, bu kaynak sınıfı ile gerçekleştirilen
        ///   tüm kaynak aramaları için geçersiz kıl.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   &quot;Above Expectation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AboveExpectation {
            get {
                return ResourceManager.GetString("AboveExpectation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Active&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Select Employees To Be Evaluated&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AddEmployeesToBeEvaluated {
            get {
                return ResourceManager.GetString("AddEmployeesToBeEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Add employee&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AddEmployeeToBeEvaluated {
            get {
                return ResourceManager.GetString("AddEmployeeToBeEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Add New Target&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AddNewTarget {
            get {
                return ResourceManager.GetString("AddNewTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;There is an employee with the same code!&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AEmployeeCodeExistsWithTheSameCode {
            get {
                return ResourceManager.GetString("AEmployeeCodeExistsWithTheSameCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;All&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        public static string Approval {
            get {
                return ResourceManager.GetString("Approval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Are You Sure You Want to Cancel&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Areyousureyouwanttocancel {
            get {
                return ResourceManager.GetString("Areyousureyouwanttocancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;participated in the education&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AttendEducation {
            get {
                return ResourceManager.GetString("AttendEducation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Participated in the exam&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string AttendExam {
            get {
                return ResourceManager.GetString("AttendExam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Start Date &quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string BeginDate {
            get {
                return ResourceManager.GetString("BeginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Below Expectation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string BelowExpectation {
            get {
                return ResourceManager.GetString("BelowExpectation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Calculate Again&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string CalculateAgain {
            get {
                return ResourceManager.GetString("CalculateAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Cancel Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string CancelForm {
            get {
                return ResourceManager.GetString("CancelForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Cancelled&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Certificate&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Certificate {
            get {
                return ResourceManager.GetString("Certificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Could command&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ChoiceOfPersonal {
            get {
                return ResourceManager.GetString("ChoiceOfPersonal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Closed&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;College&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string College {
            get {
                return ResourceManager.GetString("College", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Comment&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Comment Of Personel&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string CommentOfPersonel {
            get {
                return ResourceManager.GetString("CommentOfPersonel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Proficiency&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Competence {
            get {
                return ResourceManager.GetString("Competence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Condition&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirm&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirmation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirmation Last&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ConfirmationLast {
            get {
                return ResourceManager.GetString("ConfirmationLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirmed by Employee&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ConfirmedbyEmployee {
            get {
                return ResourceManager.GetString("ConfirmedbyEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirmed by Supervisor&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ConfirmedbySupervisor {
            get {
                return ResourceManager.GetString("ConfirmedbySupervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirm Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ConfirmForm {
            get {
                return ResourceManager.GetString("ConfirmForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Conflictı with the date interval of a different performance evaluation period&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ConflictDateInterval {
            get {
                return ResourceManager.GetString("ConflictDateInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Create New Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string CreateNewForm {
            get {
                return ResourceManager.GetString("CreateNewForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Current Period Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string CurrentPeriodName {
            get {
                return ResourceManager.GetString("CurrentPeriodName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Customer&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Date Interval&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string DateInterval {
            get {
                return ResourceManager.GetString("DateInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Define Target&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string DefineTarget {
            get {
                return ResourceManager.GetString("DefineTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Department&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string DepartmentFilter {
            get {
                return ResourceManager.GetString("DepartmentFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Grading scale or qualification level of the skill containing various titles such like (fair, good, fully developed, expert, teacher, instructor) as an overall assessment.&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string DescQualityRangeCompentence {
            get {
                return ResourceManager.GetString("DescQualityRangeCompentence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Display Option&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string DisplayOption {
            get {
                return ResourceManager.GetString("DisplayOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Edit Target&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EditTarget {
            get {
                return ResourceManager.GetString("EditTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Edit Targets&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EditTargets {
            get {
                return ResourceManager.GetString("EditTargets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Education&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Education {
            get {
                return ResourceManager.GetString("Education", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Employees to Be Evaluated&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EmployeesToBeEvaluated {
            get {
                return ResourceManager.GetString("EmployeesToBeEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Employee template name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EmployeeTemplateName {
            get {
                return ResourceManager.GetString("EmployeeTemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;End Date&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Enter scale values begin with the lowest value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EnterScaleValuesBeginWithTheLowestValue {
            get {
                return ResourceManager.GetString("EnterScaleValuesBeginWithTheLowestValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Enter Weight Value by Target Group&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EnterWeightValueByTargetGroup {
            get {
                return ResourceManager.GetString("EnterWeightValueByTargetGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Enter your comments here&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EnterYourCommentsHere {
            get {
                return ResourceManager.GetString("EnterYourCommentsHere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluator&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Evaluator {
            get {
                return ResourceManager.GetString("Evaluator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Assessment Group Type&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EvaluatorGroupType {
            get {
                return ResourceManager.GetString("EvaluatorGroupType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluators&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Evaluators {
            get {
                return ResourceManager.GetString("Evaluators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Confirmation of the Assessor&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string EvulatorConfirmation {
            get {
                return ResourceManager.GetString("EvulatorConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Exam&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Exam {
            get {
                return ResourceManager.GetString("Exam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Explanation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Explanation {
            get {
                return ResourceManager.GetString("Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Form is Cancelled&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormIsCancelled {
            get {
                return ResourceManager.GetString("FormIsCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Form No&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormNo {
            get {
                return ResourceManager.GetString("FormNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Performance Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormOfPerformanceEvaluation {
            get {
                return ResourceManager.GetString("FormOfPerformanceEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Free text&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FreeText {
            get {
                return ResourceManager.GetString("FreeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;General filters&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralFilters {
            get {
                return ResourceManager.GetString("GeneralFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;General Assessment Score&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralPerformanceScore {
            get {
                return ResourceManager.GetString("GeneralPerformanceScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Get All Employees&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetAllEmployees {
            get {
                return ResourceManager.GetString("GetAllEmployees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Get All in Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetAllExistsInPerformance {
            get {
                return ResourceManager.GetString("GetAllExistsInPerformance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Get All Not in Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetAllNotExistsInPerformance {
            get {
                return ResourceManager.GetString("GetAllNotExistsInPerformance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Objective Group Based&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GoalGroupBased {
            get {
                return ResourceManager.GetString("GoalGroupBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Grading Type&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GradingType {
            get {
                return ResourceManager.GetString("GradingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Owns&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Himself {
            get {
                return ResourceManager.GetString("Himself", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;In Defining Targets Process&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InDefiningTargetsProcess {
            get {
                return ResourceManager.GetString("InDefiningTargetsProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;In Evaluating Process&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InEvaluatingProcess {
            get {
                return ResourceManager.GetString("InEvaluatingProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;In Last Confirmation Process&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InLastConfirmationProcess {
            get {
                return ResourceManager.GetString("InLastConfirmationProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;In Progress&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InProgress {
            get {
                return ResourceManager.GetString("InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Interim Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InterimPeriod {
            get {
                return ResourceManager.GetString("InterimPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Interim Evaluation Begin Date&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InterimPeriodBeginDate {
            get {
                return ResourceManager.GetString("InterimPeriodBeginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Interim Evaluation Description&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InterimPeriodDescription {
            get {
                return ResourceManager.GetString("InterimPeriodDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Interim Evaluation End Date&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InterimPeriodEndDate {
            get {
                return ResourceManager.GetString("InterimPeriodEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Interim Evaluation Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string InterimPeriodName {
            get {
                return ResourceManager.GetString("InterimPeriodName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;From the Position-Proficiency&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IsFromPositionCompetency {
            get {
                return ResourceManager.GetString("IsFromPositionCompetency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Is not greater than&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IsNotGreaterThan {
            get {
                return ResourceManager.GetString("IsNotGreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Language&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Read&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string LanguageReading {
            get {
                return ResourceManager.GetString("LanguageReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Speak&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string LanguageSpeaking {
            get {
                return ResourceManager.GetString("LanguageSpeaking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Write&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string LanguageWriting {
            get {
                return ResourceManager.GetString("LanguageWriting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Last Confirmation and Approval&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string LastConfirmantionApproval {
            get {
                return ResourceManager.GetString("LastConfirmantionApproval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Last Confirmation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string LastConfirmation {
            get {
                return ResourceManager.GetString("LastConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;List&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Main And Interim Period&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainAndInTerimPeriod {
            get {
                return ResourceManager.GetString("MainAndInTerimPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Annual Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriod {
            get {
                return ResourceManager.GetString("MainPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Annual Evaluation Begin Date&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodBeginDate {
            get {
                return ResourceManager.GetString("MainPeriodBeginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Period Begin-End Dates Are Required&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodDatesAreRequired {
            get {
                return ResourceManager.GetString("MainPeriodDatesAreRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Annual Evaluation Description&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodDescription {
            get {
                return ResourceManager.GetString("MainPeriodDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Annual Evaluation End Date&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodEndDate {
            get {
                return ResourceManager.GetString("MainPeriodEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Annual Evaluation Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodName {
            get {
                return ResourceManager.GetString("MainPeriodName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Required Evaluation Period Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodNameIsRequired {
            get {
                return ResourceManager.GetString("MainPeriodNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Search Evaluation Period&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainPeriodSearch {
            get {
                return ResourceManager.GetString("MainPeriodSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Main Region&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MainRegionFilter {
            get {
                return ResourceManager.GetString("MainRegionFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Meets Expectations&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MeetExpectation {
            get {
                return ResourceManager.GetString("MeetExpectation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Must be between Annual Evaluation and its Date Range&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MustbeBetweenMainPeriodDateInterval {
            get {
                return ResourceManager.GetString("MustbeBetweenMainPeriodDateInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Self Assessment&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MySelf {
            get {
                return ResourceManager.GetString("MySelf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;My Team&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string MyTeam {
            get {
                return ResourceManager.GetString("MyTeam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;New Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string NewMainPeriod {
            get {
                return ResourceManager.GetString("NewMainPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;No&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Esutda kaç tane soru olması gerektiği belirtilmiştir. Buna göre performans formlara bütün sorulara cevap verilmiş mi bilgisi otomatik olarak belirlenir.&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string NumberOfQuestion {
            get {
                return ResourceManager.GetString("NumberOfQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Quantity Type&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Quantity Value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ObjectValue {
            get {
                return ResourceManager.GetString("ObjectValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Obtained Certificate&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ObtainCertificate {
            get {
                return ResourceManager.GetString("ObtainCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Acquired Proficiency&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ObtainCompetence {
            get {
                return ResourceManager.GetString("ObtainCompetence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Only to Superiors and Personal&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string OnlySupervisorAndEmployee {
            get {
                return ResourceManager.GetString("OnlySupervisorAndEmployee", resourceCulture);
            }
        }        
        
        /// <summary>
        ///   &quot;Other Assessment Periods&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string OtherEvaluationPeriods {
            get {
                return ResourceManager.GetString("OtherEvaluationPeriods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Other&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Others {
            get {
                return ResourceManager.GetString("Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Performance {
            get {
                return ResourceManager.GetString("Performance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Performance General Scoring&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PerformanceGeneralScoring {
            get {
                return ResourceManager.GetString("PerformanceGeneralScoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation process has ended, do you want to close?&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PerformanceProcessWillBeClose {
            get {
                return ResourceManager.GetString("PerformanceProcessWillBeClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Report&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PerformanceReport {
            get {
                return ResourceManager.GetString("PerformanceReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Reports&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PerformanceReports {
            get {
                return ResourceManager.GetString("PerformanceReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Settings&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PerformanceSettings {
            get {
                return ResourceManager.GetString("PerformanceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;On Person Basis&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PersonBased {
            get {
                return ResourceManager.GetString("PersonBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Title&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PositionFilter {
            get {
                return ResourceManager.GetString("PositionFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Print Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PrintForm {
            get {
                return ResourceManager.GetString("PrintForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Reward/Penalty&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string PrizePunishment {
            get {
                return ResourceManager.GetString("PrizePunishment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Proceed&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Process Report&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ProcessReportCaption {
            get {
                return ResourceManager.GetString("ProcessReportCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Proficiency Degree Range&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string QualityRangeCompentence {
            get {
                return ResourceManager.GetString("QualityRangeCompentence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Question Sequence&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string QuestionSequenceNo {
            get {
                return ResourceManager.GetString("QuestionSequenceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Range End Value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string RangeFinishValue {
            get {
                return ResourceManager.GetString("RangeFinishValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Range Start Value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string RangeStartValue {
            get {
                return ResourceManager.GetString("RangeStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Actual Result&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string RealValue {
            get {
                return ResourceManager.GetString("RealValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;The user made a new transaction. Form cannot be modified.&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string RejectFormToEdit {
            get {
                return ResourceManager.GetString("RejectFormToEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Do you want to remove from the selection list?&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string RemoveConfirm {
            get {
                return ResourceManager.GetString("RemoveConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Execute&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Run {
            get {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Save and Confirm Assessment&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SaveAndConfirmEvalution {
            get {
                return ResourceManager.GetString("SaveAndConfirmEvalution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Scale&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Scale Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ScaleName {
            get {
                return ResourceManager.GetString("ScaleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Scale Type&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ScaleType {
            get {
                return ResourceManager.GetString("ScaleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Distinctive Value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ScaleValue {
            get {
                return ResourceManager.GetString("ScaleValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Score&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Score {
            get {
                return ResourceManager.GetString("Score", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Score Range&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ScoreRange {
            get {
                return ResourceManager.GetString("ScoreRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Section&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SectionFilter {
            get {
                return ResourceManager.GetString("SectionFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Selected Conditional Filters&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SelectedSmartFilters {
            get {
                return ResourceManager.GetString("SelectedSmartFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Sent to Editor&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SendBackToUser {
            get {
                return ResourceManager.GetString("SendBackToUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Assignment to Supervisor&#39;s Assessment&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SentForSupervisorConfirm {
            get {
                return ResourceManager.GetString("SentForSupervisorConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Question Number&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SequenceNo {
            get {
                return ResourceManager.GetString("SequenceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Show Cancelled Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ShowCancelledForm {
            get {
                return ResourceManager.GetString("ShowCancelledForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Show Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ShowEvaluation {
            get {
                return ResourceManager.GetString("ShowEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Show Form&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ShowForm {
            get {
                return ResourceManager.GetString("ShowForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Conditional Filters&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SmartFilters {
            get {
                return ResourceManager.GetString("SmartFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Speaking&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SpeakLanguage {
            get {
                return ResourceManager.GetString("SpeakLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Specify Evaluative People&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SpecifyEvaluativePeople {
            get {
                return ResourceManager.GetString("SpecifyEvaluativePeople", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;SQL Text&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SqlText {
            get {
                return ResourceManager.GetString("SqlText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Start of Service&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Status&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Statu Description&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string StatusDesc {
            get {
                return ResourceManager.GetString("StatusDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Sub-region&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SubRegionFilter {
            get {
                return ResourceManager.GetString("SubRegionFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot; Total Ratio Must Be 100&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string SumofWeightRateMustbe100 {
            get {
                return ResourceManager.GetString("SumofWeightRateMustbe100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Superior&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Supervisor {
            get {
                return ResourceManager.GetString("Supervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Take a Score&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TakeAScore {
            get {
                return ResourceManager.GetString("TakeAScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Take A Score from Exam&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TakeAScoreExam {
            get {
                return ResourceManager.GetString("TakeAScoreExam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Target {
            get {
                return ResourceManager.GetString("Target", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Group Details&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetGroupDetails {
            get {
                return ResourceManager.GetString("TargetGroupDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Group ID&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetGroupId {
            get {
                return ResourceManager.GetString("TargetGroupId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Groups&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetGroups {
            get {
                return ResourceManager.GetString("TargetGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Group Score&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetGroupScore {
            get {
                return ResourceManager.GetString("TargetGroupScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Group Max Value Exception&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetGroupWeightMaxValueException {
            get {
                return ResourceManager.GetString("TargetGroupWeightMaxValueException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Entry Confirmation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetInputConfirmation {
            get {
                return ResourceManager.GetString("TargetInputConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Pool&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetPool {
            get {
                return ResourceManager.GetString("TargetPool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Subject&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetSubject {
            get {
                return ResourceManager.GetString("TargetSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Value&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TargetValue {
            get {
                return ResourceManager.GetString("TargetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Model&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Model Code Is Required&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TemplateCodeIsRequired {
            get {
                return ResourceManager.GetString("TemplateCodeIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Model&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TemplateEvaluative {
            get {
                return ResourceManager.GetString("TemplateEvaluative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Model Name&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TemplateName {
            get {
                return ResourceManager.GetString("TemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Target Group Model&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TemplateTargetGroup {
            get {
                return ResourceManager.GetString("TemplateTargetGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;There Are Details for This Mid-Evaluation Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ThereAreDetailsForThisInterim {
            get {
                return ResourceManager.GetString("ThereAreDetailsForThisInterim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;There Are Details for This Annual Leave Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ThereAreDetailsForThisMain {
            get {
                return ResourceManager.GetString("ThereAreDetailsForThisMain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;No Evaluator Exists for This Record&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ThereIsNoEvaluatorForThisRecord {
            get {
                return ResourceManager.GetString("ThereIsNoEvaluatorForThisRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;To All&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ToAll {
            get {
                return ResourceManager.GetString("ToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;To Be Evaluated&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ToBeEvaluated {
            get {
                return ResourceManager.GetString("ToBeEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;To the Superior and the Employee&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ToSupervisorAndEmployee {
            get {
                return ResourceManager.GetString("ToSupervisorAndEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Total Weight of Subgroups&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string TotalWeightOfTargetGroupDetails {
            get {
                return ResourceManager.GetString("TotalWeightOfTargetGroupDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Unchangeable by the Evaluated&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string UnchangeableByEvaluatedPerson {
            get {
                return ResourceManager.GetString("UnchangeableByEvaluatedPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Unit&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string UnitFilter {
            get {
                return ResourceManager.GetString("UnitFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Upper Superior&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string UpperSupervisor {
            get {
                return ResourceManager.GetString("UpperSupervisor", resourceCulture);
            }
        }

        /// <summary>
        ///   &quot;Use Approval Process On Performance&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string UseApprovalProcessOnPerf {
            get {
                return ResourceManager.GetString("UseApprovalProcessOnPerf", resourceCulture);
            }
        }

        /// <summary>
        ///   &quot;Wait for the supervisor approval&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitForSupervisorConfirm {
            get {
                return ResourceManager.GetString("WaitForSupervisorConfirm", resourceCulture);
            }
        }

        /// <summary>
        ///   &quot;Wait for the supervisor approval to evaluate&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitForSupervisorConfirmToEvaluation {
            get {
                return ResourceManager.GetString("WaitForSupervisorConfirmToEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Wait for User Evaluation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitForUserEvaluation {
            get {
                return ResourceManager.GetString("WaitForUserEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Wait For Your Confirmation&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitForYourConfirmation {
            get {
                return ResourceManager.GetString("WaitForYourConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Waiting&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Waiting {
            get {
                return ResourceManager.GetString("Waiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Evaluation Transactions are expected&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitingEvaluationOperations {
            get {
                return ResourceManager.GetString("WaitingEvaluationOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Waiting For Goal Definitions&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string WaitingForGoalDefinitions {
            get {
                return ResourceManager.GetString("WaitingForGoalDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Weight&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Yes&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;Your General Evaluation Score&quot; değerine benzer yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string YourGeneralEvaluationScore {
            get {
                return ResourceManager.GetString("YourGeneralEvaluationScore", resourceCulture);
            }
        }
    }
}
