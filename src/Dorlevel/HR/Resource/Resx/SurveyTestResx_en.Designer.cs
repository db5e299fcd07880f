namespace Dorlevel.HR.Resource.Resx {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SurveyTestResx_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SurveyTestResx_en() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.SurveyTestResx_en", typeof(SurveyTestResx_en).Assembly);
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
        
        internal static string AddNewPerson {
            get {
                return ResourceManager.GetString("AddNewPerson", resourceCulture);
            }
        }
        
        internal static string AddNewQuestion {
            get {
                return ResourceManager.GetString("AddNewQuestion", resourceCulture);
            }
        }
        
        internal static string AddSubQuestion {
            get {
                return ResourceManager.GetString("AddSubQuestion", resourceCulture);
            }
        }
        
        internal static string AddSurveyFailed {
            get {
                return ResourceManager.GetString("AddSurveyFailed", resourceCulture);
            }
        }
        
        internal static string AllAssignedSurveys {
            get {
                return ResourceManager.GetString("AllAssignedSurveys", resourceCulture);
            }
        }
        
        internal static string AnyChoiceError {
            get {
                return ResourceManager.GetString("AnyChoiceError", resourceCulture);
            }
        }
        
        internal static string AnyEmailError {
            get {
                return ResourceManager.GetString("AnyEmailError", resourceCulture);
            }
        }
        
        internal static string AssignedParty {
            get {
                return ResourceManager.GetString("AssignedParty", resourceCulture);
            }
        }
        
        internal static string AssignedSurveys {
            get {
                return ResourceManager.GetString("AssignedSurveys", resourceCulture);
            }
        }
        
        internal static string AssignedSurveysToMe {
            get {
                return ResourceManager.GetString("AssignedSurveysToMe", resourceCulture);
            }
        }
        
        internal static string AssignmentCount {
            get {
                return ResourceManager.GetString("AssignmentCount", resourceCulture);
            }
        }
        
        internal static string AssignmentDate {
            get {
                return ResourceManager.GetString("AssignmentDate", resourceCulture);
            }
        }
        
        internal static string Choices {
            get {
                return ResourceManager.GetString("Choices", resourceCulture);
            }
        }
        
        internal static string Complaint {
            get {
                return ResourceManager.GetString("Complaint", resourceCulture);
            }
        }
        
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        internal static string CompletedAssignmentCount {
            get {
                return ResourceManager.GetString("CompletedAssignmentCount", resourceCulture);
            }
        }
        
        internal static string CompleteSurvey {
            get {
                return ResourceManager.GetString("CompleteSurvey", resourceCulture);
            }
        }
        
        internal static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        internal static string Continues {
            get {
                return ResourceManager.GetString("Continues", resourceCulture);
            }
        }
        
        internal static string CopySurvey {
            get {
                return ResourceManager.GetString("CopySurvey", resourceCulture);
            }
        }
        
        internal static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        internal static string DateError {
            get {
                return ResourceManager.GetString("DateError", resourceCulture);
            }
        }
        
        internal static string DateTextMsg {
            get {
                return ResourceManager.GetString("DateTextMsg", resourceCulture);
            }
        }
        
        internal static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        internal static string EditSurvey {
            get {
                return ResourceManager.GetString("EditSurvey", resourceCulture);
            }
        }
        
        internal static string EditSurveyInformations {
            get {
                return ResourceManager.GetString("EditSurveyInformations", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForObjectIdSelection {
            get {
                return ResourceManager.GetString("ErrorMessageForObjectIdSelection", resourceCulture);
            }
        }
        
        internal static string ErrorMessageForSurveyTestInsertAndUpdateOperation {
            get {
                return ResourceManager.GetString("ErrorMessageForSurveyTestInsertAndUpdateOperation", resourceCulture);
            }
        }
        
        internal static string FreeTextMsg {
            get {
                return ResourceManager.GetString("FreeTextMsg", resourceCulture);
            }
        }
        
        internal static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        internal static string HiddenUser {
            get {
                return ResourceManager.GetString("HiddenUser", resourceCulture);
            }
        }
        
        internal static string MaxScore {
            get {
                return ResourceManager.GetString("MaxScore", resourceCulture);
            }
        }
        
        internal static string Mean {
            get {
                return ResourceManager.GetString("Mean", resourceCulture);
            }
        }
        
        internal static string MeanCustScore {
            get {
                return ResourceManager.GetString("MeanCustScore", resourceCulture);
            }
        }
        
        internal static string MinScore {
            get {
                return ResourceManager.GetString("MinScore", resourceCulture);
            }
        }
        
        internal static string MissingChoiceError {
            get {
                return ResourceManager.GetString("MissingChoiceError", resourceCulture);
            }
        }
        
        internal static string MissingQuestionDescError {
            get {
                return ResourceManager.GetString("MissingQuestionDescError", resourceCulture);
            }
        }
        
        internal static string MultiSelectMsg {
            get {
                return ResourceManager.GetString("MultiSelectMsg", resourceCulture);
            }
        }
        
        internal static string NewSurvey {
            get {
                return ResourceManager.GetString("NewSurvey", resourceCulture);
            }
        }
        
        internal static string NewSurveyQuestion {
            get {
                return ResourceManager.GetString("NewSurveyQuestion", resourceCulture);
            }
        }
        
        internal static string OnlyOneChoiceMsg {
            get {
                return ResourceManager.GetString("OnlyOneChoiceMsg", resourceCulture);
            }
        }
        
        internal static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        internal static string Published {
            get {
                return ResourceManager.GetString("Published", resourceCulture);
            }
        }
        
        internal static string PublishSurvey {
            get {
                return ResourceManager.GetString("PublishSurvey", resourceCulture);
            }
        }
        
        internal static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }
        
        internal static string QuestionContainsSubQuestion {
            get {
                return ResourceManager.GetString("QuestionContainsSubQuestion", resourceCulture);
            }
        }
        
        internal static string QuestionDeleteMsg {
            get {
                return ResourceManager.GetString("QuestionDeleteMsg", resourceCulture);
            }
        }
        
        internal static string QuestionTextError {
            get {
                return ResourceManager.GetString("QuestionTextError", resourceCulture);
            }
        }
        
        internal static string QuestionType {
            get {
                return ResourceManager.GetString("QuestionType", resourceCulture);
            }
        }
        
        internal static string QuestionWeight {
            get {
                return ResourceManager.GetString("QuestionWeight", resourceCulture);
            }
        }
        
        internal static string RelatedInfo {
            get {
                return ResourceManager.GetString("RelatedInfo", resourceCulture);
            }
        }
        
        internal static string RelatedObjectType {
            get {
                return ResourceManager.GetString("RelatedObjectType", resourceCulture);
            }
        }
        
        internal static string RelatedPerson {
            get {
                return ResourceManager.GetString("RelatedPerson", resourceCulture);
            }
        }
        
        internal static string RelatedUser {
            get {
                return ResourceManager.GetString("RelatedUser", resourceCulture);
            }
        }
        
        internal static string Reply {
            get {
                return ResourceManager.GetString("Reply", resourceCulture);
            }
        }
        
        internal static string Respondent {
            get {
                return ResourceManager.GetString("Respondent", resourceCulture);
            }
        }
        
        internal static string ResponseByParty {
            get {
                return ResourceManager.GetString("ResponseByParty", resourceCulture);
            }
        }
        
        internal static string ResponseByTarget {
            get {
                return ResourceManager.GetString("ResponseByTarget", resourceCulture);
            }
        }
        
        internal static string ResponseType {
            get {
                return ResourceManager.GetString("ResponseType", resourceCulture);
            }
        }
        
        internal static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }
        
        internal static string SaveAndNew {
            get {
                return ResourceManager.GetString("SaveAndNew", resourceCulture);
            }
        }
        
        internal static string SaveAsExcellFile {
            get {
                return ResourceManager.GetString("SaveAsExcellFile", resourceCulture);
            }
        }
        
        internal static string SaveQuestionOrderChanges {
            get {
                return ResourceManager.GetString("SaveQuestionOrderChanges", resourceCulture);
            }
        }
        
        internal static string SaveSurveyAnswers {
            get {
                return ResourceManager.GetString("SaveSurveyAnswers", resourceCulture);
            }
        }
        
        internal static string Score {
            get {
                return ResourceManager.GetString("Score", resourceCulture);
            }
        }
        
        internal static string SendSurvey {
            get {
                return ResourceManager.GetString("SendSurvey", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string SubQuestion {
            get {
                return ResourceManager.GetString("SubQuestion", resourceCulture);
            }
        }
        
        internal static string SubQuestionListForThisChoice {
            get {
                return ResourceManager.GetString("SubQuestionListForThisChoice", resourceCulture);
            }
        }
        
        internal static string SureToDeleteSurveyMsg {
            get {
                return ResourceManager.GetString("SureToDeleteSurveyMsg", resourceCulture);
            }
        }
        
        internal static string Survey {
            get {
                return ResourceManager.GetString("Survey", resourceCulture);
            }
        }
        
        internal static string SurveyAlreadyCompletedError {
            get {
                return ResourceManager.GetString("SurveyAlreadyCompletedError", resourceCulture);
            }
        }
        
        internal static string SurveyAnswersSaved {
            get {
                return ResourceManager.GetString("SurveyAnswersSaved", resourceCulture);
            }
        }
        
        internal static string SurveyAnswersWillbeDeleted {
            get {
                return ResourceManager.GetString("SurveyAnswersWillbeDeleted", resourceCulture);
            }
        }
        
        internal static string SurveyAssignment {
            get {
                return ResourceManager.GetString("SurveyAssignment", resourceCulture);
            }
        }
        
        internal static string SurveyAssignmentError {
            get {
                return ResourceManager.GetString("SurveyAssignmentError", resourceCulture);
            }
        }
        
        internal static string SurveyCategory {
            get {
                return ResourceManager.GetString("SurveyCategory", resourceCulture);
            }
        }
        
        internal static string SurveyCategoryCantBeNull {
            get {
                return ResourceManager.GetString("SurveyCategoryCantBeNull", resourceCulture);
            }
        }
        
        internal static string SurveyChannel {
            get {
                return ResourceManager.GetString("SurveyChannel", resourceCulture);
            }
        }
        
        internal static string SurveyChannelCantBeNull {
            get {
                return ResourceManager.GetString("SurveyChannelCantBeNull", resourceCulture);
            }
        }
        
        internal static string SurveyDate {
            get {
                return ResourceManager.GetString("SurveyDate", resourceCulture);
            }
        }
        
        internal static string SurveyDoesNotMatchedError {
            get {
                return ResourceManager.GetString("SurveyDoesNotMatchedError", resourceCulture);
            }
        }
        
        internal static string SurveyEvalConfirmMessage {
            get {
                return ResourceManager.GetString("SurveyEvalConfirmMessage", resourceCulture);
            }
        }
        
        internal static string SurveyImplementation {
            get {
                return ResourceManager.GetString("SurveyImplementation", resourceCulture);
            }
        }
        
        internal static string SurveyImplementationName {
            get {
                return ResourceManager.GetString("SurveyImplementationName", resourceCulture);
            }
        }
        
        internal static string SurveyInstance {
            get {
                return ResourceManager.GetString("SurveyInstance", resourceCulture);
            }
        }
        
        internal static string SurveyInstanceError {
            get {
                return ResourceManager.GetString("SurveyInstanceError", resourceCulture);
            }
        }
        
        internal static string SurveyInstanceName {
            get {
                return ResourceManager.GetString("SurveyInstanceName", resourceCulture);
            }
        }
        
        internal static string SurveyIsCompleted {
            get {
                return ResourceManager.GetString("SurveyIsCompleted", resourceCulture);
            }
        }
        
        internal static string SurveyList {
            get {
                return ResourceManager.GetString("SurveyList", resourceCulture);
            }
        }
        
        internal static string SurveyName {
            get {
                return ResourceManager.GetString("SurveyName", resourceCulture);
            }
        }
        
        internal static string SurveyNameCantBeNull {
            get {
                return ResourceManager.GetString("SurveyNameCantBeNull", resourceCulture);
            }
        }
        
        internal static string SurveyNotAssignedError {
            get {
                return ResourceManager.GetString("SurveyNotAssignedError", resourceCulture);
            }
        }
        
        internal static string SurveyNotFoundError {
            get {
                return ResourceManager.GetString("SurveyNotFoundError", resourceCulture);
            }
        }
        
        internal static string SurveyOrderMenuMsg {
            get {
                return ResourceManager.GetString("SurveyOrderMenuMsg", resourceCulture);
            }
        }
        
        internal static string SurveyOwner {
            get {
                return ResourceManager.GetString("SurveyOwner", resourceCulture);
            }
        }
        
        internal static string SurveyQuestions {
            get {
                return ResourceManager.GetString("SurveyQuestions", resourceCulture);
            }
        }
        
        internal static string SurveyQuestionUpdateMsg {
            get {
                return ResourceManager.GetString("SurveyQuestionUpdateMsg", resourceCulture);
            }
        }
        
        internal static string SurveySubQuestionTitle {
            get {
                return ResourceManager.GetString("SurveySubQuestionTitle", resourceCulture);
            }
        }
        
        internal static string SurveyTest {
            get {
                return ResourceManager.GetString("SurveyTest", resourceCulture);
            }
        }
        
        internal static string SurveyTestAfterDateError {
            get {
                return ResourceManager.GetString("SurveyTestAfterDateError", resourceCulture);
            }
        }
        
        internal static string SurveyTestBeforeDateError {
            get {
                return ResourceManager.GetString("SurveyTestBeforeDateError", resourceCulture);
            }
        }
        
        internal static string SurveyTestReport {
            get {
                return ResourceManager.GetString("SurveyTestReport", resourceCulture);
            }
        }
        
        internal static string SurveyTestUnPublishedError {
            get {
                return ResourceManager.GetString("SurveyTestUnPublishedError", resourceCulture);
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        internal static string TotalScore {
            get {
                return ResourceManager.GetString("TotalScore", resourceCulture);
            }
        }
        
        internal static string UnPublished {
            get {
                return ResourceManager.GetString("UnPublished", resourceCulture);
            }
        }
        
        internal static string UnPublishSurvey {
            get {
                return ResourceManager.GetString("UnPublishSurvey", resourceCulture);
            }
        }
        
        internal static string UserCredentialsError {
            get {
                return ResourceManager.GetString("UserCredentialsError", resourceCulture);
            }
        }
        
        internal static string ViewAssignedPersons {
            get {
                return ResourceManager.GetString("ViewAssignedPersons", resourceCulture);
            }
        }
        
        internal static string WarningMessageStartAndEndDate {
            get {
                return ResourceManager.GetString("WarningMessageStartAndEndDate", resourceCulture);
            }
        }
        
        internal static string WarningMessageWrongDates {
            get {
                return ResourceManager.GetString("WarningMessageWrongDates", resourceCulture);
            }
        }
    }
}
