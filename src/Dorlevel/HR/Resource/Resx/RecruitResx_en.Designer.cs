namespace Dorlevel.HR.Resource.Resx {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin ve sonra ResGen
    // komutunu /str seçeneğiyle yeniden çalıştırın veya VS projenizi yeniden derleyin.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class RecruitResx_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RecruitResx_en() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.HR.Resource.Resx.RecruitResx_en", typeof(RecruitResx_en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountCreated {
            get {
                return ResourceManager.GetString("AccountCreated", resourceCulture);
            }
        }
        
        public static string ActivationCanNotSend {
            get {
                return ResourceManager.GetString("ActivationCanNotSend", resourceCulture);
            }
        }
        
        public static string ActivityAndLogs {
            get {
                return ResourceManager.GetString("ActivityAndLogs", resourceCulture);
            }
        }
        
        public static string AddBlackList {
            get {
                return ResourceManager.GetString("AddBlackList", resourceCulture);
            }
        }
        
        public static string Added {
            get {
                return ResourceManager.GetString("Added", resourceCulture);
            }
        }
        
        public static string AddNewInterview {
            get {
                return ResourceManager.GetString("AddNewInterview", resourceCulture);
            }
        }
        
        public static string AddPhoto {
            get {
                return ResourceManager.GetString("AddPhoto", resourceCulture);
            }
        }
        
        public static string AddResume {
            get {
                return ResourceManager.GetString("AddResume", resourceCulture);
            }
        }
        
        public static string AddResumeViaEditor {
            get {
                return ResourceManager.GetString("AddResumeViaEditor", resourceCulture);
            }
        }
        
        public static string AddResumeViaFile {
            get {
                return ResourceManager.GetString("AddResumeViaFile", resourceCulture);
            }
        }
        
        public static string AdStatus {
            get {
                return ResourceManager.GetString("AdStatus", resourceCulture);
            }
        }
        
        public static string Advertisement {
            get {
                return ResourceManager.GetString("Advertisement", resourceCulture);
            }
        }
        
        public static string AdvertisementDate {
            get {
                return ResourceManager.GetString("AdvertisementDate", resourceCulture);
            }
        }
        
        public static string AdvertisementGroup {
            get {
                return ResourceManager.GetString("AdvertisementGroup", resourceCulture);
            }
        }
        
        public static string AdvertisementGroupName {
            get {
                return ResourceManager.GetString("AdvertisementGroupName", resourceCulture);
            }
        }
        
        public static string Advertisements {
            get {
                return ResourceManager.GetString("Advertisements", resourceCulture);
            }
        }
        
        public static string AfterEvaluationNotes {
            get {
                return ResourceManager.GetString("AfterEvaluationNotes", resourceCulture);
            }
        }
        
        public static string Age {
            get {
                return ResourceManager.GetString("Age", resourceCulture);
            }
        }
        
        public static string AgeRange {
            get {
                return ResourceManager.GetString("AgeRange", resourceCulture);
            }
        }
        
        public static string AI {
            get {
                return ResourceManager.GetString("AI", resourceCulture);
            }
        }
        
        public static string AlreadyExistDriverLicenceType {
            get {
                return ResourceManager.GetString("AlreadyExistDriverLicenceType", resourceCulture);
            }
        }
        
        public static string AnErrorOccurredWhileGettingLinkedinInfo {
            get {
                return ResourceManager.GetString("AnErrorOccurredWhileGettingLinkedinInfo", resourceCulture);
            }
        }
        
        public static string AnnouncedAdvertisements {
            get {
                return ResourceManager.GetString("AnnouncedAdvertisements", resourceCulture);
            }
        }
        
        public static string Announcement {
            get {
                return ResourceManager.GetString("Announcement", resourceCulture);
            }
        }
        
        public static string AnnouncementDetails {
            get {
                return ResourceManager.GetString("AnnouncementDetails", resourceCulture);
            }
        }
        
        public static string AP {
            get {
                return ResourceManager.GetString("AP", resourceCulture);
            }
        }
        
        public static string Applicant {
            get {
                return ResourceManager.GetString("Applicant", resourceCulture);
            }
        }
        
        public static string ApplicationAccepted {
            get {
                return ResourceManager.GetString("ApplicationAccepted", resourceCulture);
            }
        }
        
        public static string ApplicationClosed {
            get {
                return ResourceManager.GetString("ApplicationClosed", resourceCulture);
            }
        }
        
        public static string ApplicationDate {
            get {
                return ResourceManager.GetString("ApplicationDate", resourceCulture);
            }
        }
        
        public static string ApplicationInProgress {
            get {
                return ResourceManager.GetString("ApplicationInProgress", resourceCulture);
            }
        }
        
        public static string ApplicationRepliedMailWasSent {
            get {
                return ResourceManager.GetString("ApplicationRepliedMailWasSent", resourceCulture);
            }
        }
        
        public static string ApplicationStatus {
            get {
                return ResourceManager.GetString("ApplicationStatus", resourceCulture);
            }
        }
        
        public static string ApplicationWithoutPhotoIsNotAllowed {
            get {
                return ResourceManager.GetString("ApplicationWithoutPhotoIsNotAllowed", resourceCulture);
            }
        }
        
        public static string Applied2Advertisement {
            get {
                return ResourceManager.GetString("Applied2Advertisement", resourceCulture);
            }
        }
        
        public static string ApplyOKButCouldntSendMailWarning {
            get {
                return ResourceManager.GetString("ApplyOKButCouldntSendMailWarning", resourceCulture);
            }
        }
        
        public static string Areyousureyouwanttoundoapplication {
            get {
                return ResourceManager.GetString("Areyousureyouwanttoundoapplication", resourceCulture);
            }
        }
        
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        public static string B2EHeader {
            get {
                return ResourceManager.GetString("B2EHeader", resourceCulture);
            }
        }
        
        public static string BeginDateCantBeGreaterThanBackToWorkDate {
            get {
                return ResourceManager.GetString("BeginDateCantBeGreaterThanBackToWorkDate", resourceCulture);
            }
        }
        
        public static string BeginRequestDate {
            get {
                return ResourceManager.GetString("BeginRequestDate", resourceCulture);
            }
        }
        
        public static string BeginStartWorkDate {
            get {
                return ResourceManager.GetString("BeginStartWorkDate", resourceCulture);
            }
        }
        
        public static string BlackList {
            get {
                return ResourceManager.GetString("BlackList", resourceCulture);
            }
        }
        
        public static string BlackListDesc {
            get {
                return ResourceManager.GetString("BlackListDesc", resourceCulture);
            }
        }
        
        public static string BlackListStatus {
            get {
                return ResourceManager.GetString("BlackListStatus", resourceCulture);
            }
        }
        
        public static string BlockApplicationWithoutPhoto {
            get {
                return ResourceManager.GetString("BlockApplicationWithoutPhoto", resourceCulture);
            }
        }
        
        public static string ButtonApply {
            get {
                return ResourceManager.GetString("ButtonApply", resourceCulture);
            }
        }
        
        public static string ButtonNext {
            get {
                return ResourceManager.GetString("ButtonNext", resourceCulture);
            }
        }
        
        public static string CancelApp {
            get {
                return ResourceManager.GetString("CancelApp", resourceCulture);
            }
        }
        
        public static string Candidate {
            get {
                return ResourceManager.GetString("Candidate", resourceCulture);
            }
        }
        
        public static string CandidateDocument {
            get {
                return ResourceManager.GetString("CandidateDocument", resourceCulture);
            }
        }
        
        public static string CandidateHasApplication {
            get {
                return ResourceManager.GetString("CandidateHasApplication", resourceCulture);
            }
        }
        
        public static string CandidateHasNoApplication {
            get {
                return ResourceManager.GetString("CandidateHasNoApplication", resourceCulture);
            }
        }
        
        public static string CandidateId {
            get {
                return ResourceManager.GetString("CandidateId", resourceCulture);
            }
        }
        
        public static string CandidateInBlacklist {
            get {
                return ResourceManager.GetString("CandidateInBlacklist", resourceCulture);
            }
        }
        
        public static string CandidateInProcess {
            get {
                return ResourceManager.GetString("CandidateInProcess", resourceCulture);
            }
        }
        
        public static string CandidateLabel {
            get {
                return ResourceManager.GetString("CandidateLabel", resourceCulture);
            }
        }
        
        public static string CandidateLabels {
            get {
                return ResourceManager.GetString("CandidateLabels", resourceCulture);
            }
        }
        
        public static string CandidateList {
            get {
                return ResourceManager.GetString("CandidateList", resourceCulture);
            }
        }
        
        public static string CandidateListExcel {
            get {
                return ResourceManager.GetString("CandidateListExcel", resourceCulture);
            }
        }
        
        public static string CandidateProcessClosed {
            get {
                return ResourceManager.GetString("CandidateProcessClosed", resourceCulture);
            }
        }
        
        public static string CandidateRecurit {
            get {
                return ResourceManager.GetString("CandidateRecurit", resourceCulture);
            }
        }
        
        public static string CandidateStatus {
            get {
                return ResourceManager.GetString("CandidateStatus", resourceCulture);
            }
        }
        
        public static string CanNotOpenAnnNotApprovedReq {
            get {
                return ResourceManager.GetString("CanNotOpenAnnNotApprovedReq", resourceCulture);
            }
        }
        
        public static string CertificateAndExamInfo {
            get {
                return ResourceManager.GetString("CertificateAndExamInfo", resourceCulture);
            }
        }
        
        public static string Certificates {
            get {
                return ResourceManager.GetString("Certificates", resourceCulture);
            }
        }
        
        public static string ChooseEdicationInfo {
            get {
                return ResourceManager.GetString("ChooseEdicationInfo", resourceCulture);
            }
        }
        
        public static string ChoosingAdvertisementIsRequired {
            get {
                return ResourceManager.GetString("ChoosingAdvertisementIsRequired", resourceCulture);
            }
        }
        
        public static string ClassicCv {
            get {
                return ResourceManager.GetString("ClassicCv", resourceCulture);
            }
        }
        
        public static string ClassicCvAndPhoto {
            get {
                return ResourceManager.GetString("ClassicCvAndPhoto", resourceCulture);
            }
        }
        
        public static string ClassicCvWrite {
            get {
                return ResourceManager.GetString("ClassicCvWrite", resourceCulture);
            }
        }
        
        public static string CommunicationInfo {
            get {
                return ResourceManager.GetString("CommunicationInfo", resourceCulture);
            }
        }
        
        public static string ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ConfirmNewPassword", resourceCulture);
            }
        }
        
        public static string CopyrightText {
            get {
                return ResourceManager.GetString("CopyrightText", resourceCulture);
            }
        }
        
        public static string CoverLetter {
            get {
                return ResourceManager.GetString("CoverLetter", resourceCulture);
            }
        }
        
        public static string CreateNewRelatedInterview {
            get {
                return ResourceManager.GetString("CreateNewRelatedInterview", resourceCulture);
            }
        }
        
        public static string CreateResume {
            get {
                return ResourceManager.GetString("CreateResume", resourceCulture);
            }
        }
        
        public static string CreateResumeFirstLinkButton {
            get {
                return ResourceManager.GetString("CreateResumeFirstLinkButton", resourceCulture);
            }
        }
        
        public static string Cv {
            get {
                return ResourceManager.GetString("Cv", resourceCulture);
            }
        }
        
        public static string CVCertificate {
            get {
                return ResourceManager.GetString("CVCertificate", resourceCulture);
            }
        }
        
        public static string CvCode {
            get {
                return ResourceManager.GetString("CvCode", resourceCulture);
            }
        }
        
        public static string CvDetails {
            get {
                return ResourceManager.GetString("CvDetails", resourceCulture);
            }
        }
        
        public static string CVExpectations {
            get {
                return ResourceManager.GetString("CVExpectations", resourceCulture);
            }
        }
        
        public static string CVForeignLanguage {
            get {
                return ResourceManager.GetString("CVForeignLanguage", resourceCulture);
            }
        }
        
        public static string CVGeneral {
            get {
                return ResourceManager.GetString("CVGeneral", resourceCulture);
            }
        }
        
        public static string CvLabel {
            get {
                return ResourceManager.GetString("CvLabel", resourceCulture);
            }
        }
        
        public static string CvLabels {
            get {
                return ResourceManager.GetString("CvLabels", resourceCulture);
            }
        }
        
        public static string CVOtherInformations {
            get {
                return ResourceManager.GetString("CVOtherInformations", resourceCulture);
            }
        }
        
        public static string CvSearch {
            get {
                return ResourceManager.GetString("CvSearch", resourceCulture);
            }
        }
        
        public static string CvSpecification {
            get {
                return ResourceManager.GetString("CvSpecification", resourceCulture);
            }
        }
        
        public static string CVStudy {
            get {
                return ResourceManager.GetString("CVStudy", resourceCulture);
            }
        }
        
        public static string CVWorkExperience {
            get {
                return ResourceManager.GetString("CVWorkExperience", resourceCulture);
            }
        }
        
        public static string DeleteResume {
            get {
                return ResourceManager.GetString("DeleteResume", resourceCulture);
            }
        }
        
        public static string DisplayedApplicationDeadli {
            get {
                return ResourceManager.GetString("DisplayedApplicationDeadli", resourceCulture);
            }
        }
        
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        public static string DownloadAttachment {
            get {
                return ResourceManager.GetString("DownloadAttachment", resourceCulture);
            }
        }
        
        public static string DriverLicence {
            get {
                return ResourceManager.GetString("DriverLicence", resourceCulture);
            }
        }
        
        public static string EducationalLevels {
            get {
                return ResourceManager.GetString("EducationalLevels", resourceCulture);
            }
        }
        
        public static string Educations {
            get {
                return ResourceManager.GetString("Educations", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string EmailExist {
            get {
                return ResourceManager.GetString("EmailExist", resourceCulture);
            }
        }
        
        public static string EmailIsNotValid {
            get {
                return ResourceManager.GetString("EmailIsNotValid", resourceCulture);
            }
        }
        
        public static string EmailIsNull {
            get {
                return ResourceManager.GetString("EmailIsNull", resourceCulture);
            }
        }
        
        public static string Employ {
            get {
                return ResourceManager.GetString("Employ", resourceCulture);
            }
        }
        
        public static string Employed {
            get {
                return ResourceManager.GetString("Employed", resourceCulture);
            }
        }
        
        public static string EmployeeCount {
            get {
                return ResourceManager.GetString("EmployeeCount", resourceCulture);
            }
        }
        
        public static string EndRequestDate {
            get {
                return ResourceManager.GetString("EndRequestDate", resourceCulture);
            }
        }
        
        public static string EndStartWorkDate {
            get {
                return ResourceManager.GetString("EndStartWorkDate", resourceCulture);
            }
        }
        
        public static string ENETIKSLoginError {
            get {
                return ResourceManager.GetString("ENETIKSLoginError", resourceCulture);
            }
        }
        
        public static string EnterPerRequestCount {
            get {
                return ResourceManager.GetString("EnterPerRequestCount", resourceCulture);
            }
        }
        
        public static string ErrorSendingEMail {
            get {
                return ResourceManager.GetString("ErrorSendingEMail", resourceCulture);
            }
        }
        
        public static string Exams {
            get {
                return ResourceManager.GetString("Exams", resourceCulture);
            }
        }
        
        public static string Expectations {
            get {
                return ResourceManager.GetString("Expectations", resourceCulture);
            }
        }
        
        public static string Experience {
            get {
                return ResourceManager.GetString("Experience", resourceCulture);
            }
        }
        
        public static string ExperienceInfo {
            get {
                return ResourceManager.GetString("ExperienceInfo", resourceCulture);
            }
        }
        
        public static string Experiences {
            get {
                return ResourceManager.GetString("Experiences", resourceCulture);
            }
        }
        
        public static string ExploreApplications {
            get {
                return ResourceManager.GetString("ExploreApplications", resourceCulture);
            }
        }
        
        public static string FI {
            get {
                return ResourceManager.GetString("FI", resourceCulture);
            }
        }
        
        public static string ForeignLanguageInfoIsrequired {
            get {
                return ResourceManager.GetString("ForeignLanguageInfoIsrequired", resourceCulture);
            }
        }
        
        public static string FP {
            get {
                return ResourceManager.GetString("FP", resourceCulture);
            }
        }
        
        public static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        public static string IdentityInfo {
            get {
                return ResourceManager.GetString("IdentityInfo", resourceCulture);
            }
        }
        
        public static string IdentityNoRequiredOnSignUp {
            get {
                return ResourceManager.GetString("IdentityNoRequiredOnSignUp", resourceCulture);
            }
        }
        
        public static string InPerson {
            get {
                return ResourceManager.GetString("InPerson", resourceCulture);
            }
        }
        
        public static string InsertDate {
            get {
                return ResourceManager.GetString("InsertDate", resourceCulture);
            }
        }
        
        public static string InterestedPosition {
            get {
                return ResourceManager.GetString("InterestedPosition", resourceCulture);
            }
        }
        
        public static string Internet {
            get {
                return ResourceManager.GetString("Internet", resourceCulture);
            }
        }
        
        public static string InterviewDate {
            get {
                return ResourceManager.GetString("InterviewDate", resourceCulture);
            }
        }
        
        public static string InterviewDateDay {
            get {
                return ResourceManager.GetString("InterviewDateDay", resourceCulture);
            }
        }
        
        public static string InterviewDateHour {
            get {
                return ResourceManager.GetString("InterviewDateHour", resourceCulture);
            }
        }
        
        public static string InterviewDetails {
            get {
                return ResourceManager.GetString("InterviewDetails", resourceCulture);
            }
        }
        
        public static string InterviewEndDate {
            get {
                return ResourceManager.GetString("InterviewEndDate", resourceCulture);
            }
        }
        
        public static string InterviewEndTime {
            get {
                return ResourceManager.GetString("InterviewEndTime", resourceCulture);
            }
        }
        
        public static string InterviewEvaluationNotes {
            get {
                return ResourceManager.GetString("InterviewEvaluationNotes", resourceCulture);
            }
        }
        
        public static string InterviewInvitaionMailWasSent {
            get {
                return ResourceManager.GetString("InterviewInvitaionMailWasSent", resourceCulture);
            }
        }
        
        public static string InterviewLocation {
            get {
                return ResourceManager.GetString("InterviewLocation", resourceCulture);
            }
        }
        
        public static string InterviewPlaning {
            get {
                return ResourceManager.GetString("InterviewPlaning", resourceCulture);
            }
        }
        
        public static string InterviewRealizationDate {
            get {
                return ResourceManager.GetString("InterviewRealizationDate", resourceCulture);
            }
        }
        
        public static string InterviewRealizationNotes {
            get {
                return ResourceManager.GetString("InterviewRealizationNotes", resourceCulture);
            }
        }
        
        public static string InterviewStartDate {
            get {
                return ResourceManager.GetString("InterviewStartDate", resourceCulture);
            }
        }
        
        public static string InterviewStartTime {
            get {
                return ResourceManager.GetString("InterviewStartTime", resourceCulture);
            }
        }
        
        public static string InterviewStatus {
            get {
                return ResourceManager.GetString("InterviewStatus", resourceCulture);
            }
        }
        
        public static string InterviewStatusCancelled {
            get {
                return ResourceManager.GetString("InterviewStatusCancelled", resourceCulture);
            }
        }
        
        public static string InterviewStatusCancelledDesc {
            get {
                return ResourceManager.GetString("InterviewStatusCancelledDesc", resourceCulture);
            }
        }
        
        public static string InterviewStatusDone {
            get {
                return ResourceManager.GetString("InterviewStatusDone", resourceCulture);
            }
        }
        
        public static string InterviewStatusWaiting {
            get {
                return ResourceManager.GetString("InterviewStatusWaiting", resourceCulture);
            }
        }
        
        public static string InterviewType {
            get {
                return ResourceManager.GetString("InterviewType", resourceCulture);
            }
        }
        
        public static string InterviewWith {
            get {
                return ResourceManager.GetString("InterviewWith", resourceCulture);
            }
        }
        
        public static string InvalidPassword {
            get {
                return ResourceManager.GetString("InvalidPassword", resourceCulture);
            }
        }
        
        public static string InvalidUserNameOrEmail {
            get {
                return ResourceManager.GetString("InvalidUserNameOrEmail", resourceCulture);
            }
        }
        
        public static string JobCategories {
            get {
                return ResourceManager.GetString("JobCategories", resourceCulture);
            }
        }
        
        public static string KeyWord {
            get {
                return ResourceManager.GetString("KeyWord", resourceCulture);
            }
        }
        
        public static string label {
            get {
                return ResourceManager.GetString("label", resourceCulture);
            }
        }
        
        public static string LanguageEnglish {
            get {
                return ResourceManager.GetString("LanguageEnglish", resourceCulture);
            }
        }
        
        public static string LanguageInfo {
            get {
                return ResourceManager.GetString("LanguageInfo", resourceCulture);
            }
        }
        
        public static string LanguageTurkish {
            get {
                return ResourceManager.GetString("LanguageTurkish", resourceCulture);
            }
        }
        
        public static string LastCvUpdateRange {
            get {
                return ResourceManager.GetString("LastCvUpdateRange", resourceCulture);
            }
        }
        
        public static string LastSalary {
            get {
                return ResourceManager.GetString("LastSalary", resourceCulture);
            }
        }
        
        public static string LivePlace {
            get {
                return ResourceManager.GetString("LivePlace", resourceCulture);
            }
        }
        
        public static string Locations {
            get {
                return ResourceManager.GetString("Locations", resourceCulture);
            }
        }
        
        public static string LocationYouPrefer {
            get {
                return ResourceManager.GetString("LocationYouPrefer", resourceCulture);
            }
        }
        
        public static string LogDesc {
            get {
                return ResourceManager.GetString("LogDesc", resourceCulture);
            }
        }
        
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        public static string LogType {
            get {
                return ResourceManager.GetString("LogType", resourceCulture);
            }
        }
        
        public static string Magazine {
            get {
                return ResourceManager.GetString("Magazine", resourceCulture);
            }
        }
        
        public static string MailApplication {
            get {
                return ResourceManager.GetString("MailApplication", resourceCulture);
            }
        }
        
        public static string MailIntInvitation {
            get {
                return ResourceManager.GetString("MailIntInvitation", resourceCulture);
            }
        }
        
        public static string MailIntResult {
            get {
                return ResourceManager.GetString("MailIntResult", resourceCulture);
            }
        }
        
        public static string MailOfApplicationWasSent {
            get {
                return ResourceManager.GetString("MailOfApplicationWasSent", resourceCulture);
            }
        }
        
        public static string MailReject {
            get {
                return ResourceManager.GetString("MailReject", resourceCulture);
            }
        }
        
        public static string MailTemplate {
            get {
                return ResourceManager.GetString("MailTemplate", resourceCulture);
            }
        }
        
        public static string MainPage {
            get {
                return ResourceManager.GetString("MainPage", resourceCulture);
            }
        }
        
        public static string MatchWithChoosenPosition {
            get {
                return ResourceManager.GetString("MatchWithChoosenPosition", resourceCulture);
            }
        }
        
        public static string Max3LanguageInformationsCanBeEntered {
            get {
                return ResourceManager.GetString("Max3LanguageInformationsCanBeEntered", resourceCulture);
            }
        }
        
        public static string Max3UniversityInfoEnterable {
            get {
                return ResourceManager.GetString("Max3UniversityInfoEnterable", resourceCulture);
            }
        }
        
        public static string MilitaryInfo {
            get {
                return ResourceManager.GetString("MilitaryInfo", resourceCulture);
            }
        }
        
        public static string MyAdvertisements {
            get {
                return ResourceManager.GetString("MyAdvertisements", resourceCulture);
            }
        }
        
        public static string MyApplications {
            get {
                return ResourceManager.GetString("MyApplications", resourceCulture);
            }
        }
        
        public static string MyCarier {
            get {
                return ResourceManager.GetString("MyCarier", resourceCulture);
            }
        }
        
        public static string MyPerRequests {
            get {
                return ResourceManager.GetString("MyPerRequests", resourceCulture);
            }
        }
        
        public static string MyResumes {
            get {
                return ResourceManager.GetString("MyResumes", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NationalityInfo {
            get {
                return ResourceManager.GetString("NationalityInfo", resourceCulture);
            }
        }
        
        public static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        public static string Newspaper {
            get {
                return ResourceManager.GetString("Newspaper", resourceCulture);
            }
        }
        
        public static string NoAdvertisement {
            get {
                return ResourceManager.GetString("NoAdvertisement", resourceCulture);
            }
        }
        
        public static string NoApplicationsOfYours {
            get {
                return ResourceManager.GetString("NoApplicationsOfYours", resourceCulture);
            }
        }
        
        public static string NonSmoker {
            get {
                return ResourceManager.GetString("NonSmoker", resourceCulture);
            }
        }
        
        public static string NotSubmitted {
            get {
                return ResourceManager.GetString("NotSubmitted", resourceCulture);
            }
        }
        
        public static string NotWorking {
            get {
                return ResourceManager.GetString("NotWorking", resourceCulture);
            }
        }
        
        public static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        public static string OrganizationalLevel {
            get {
                return ResourceManager.GetString("OrganizationalLevel", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string OtherInformation {
            get {
                return ResourceManager.GetString("OtherInformation", resourceCulture);
            }
        }
        
        public static string PasswordCanNotReset {
            get {
                return ResourceManager.GetString("PasswordCanNotReset", resourceCulture);
            }
        }
        
        public static string PasswordValErrorMessage {
            get {
                return ResourceManager.GetString("PasswordValErrorMessage", resourceCulture);
            }
        }
        
        public static string PerRequestReasons {
            get {
                return ResourceManager.GetString("PerRequestReasons", resourceCulture);
            }
        }
        
        public static string PerRequestReasonText {
            get {
                return ResourceManager.GetString("PerRequestReasonText", resourceCulture);
            }
        }
        
        public static string PhoneCall {
            get {
                return ResourceManager.GetString("PhoneCall", resourceCulture);
            }
        }
        
        public static string Picture {
            get {
                return ResourceManager.GetString("Picture", resourceCulture);
            }
        }
        
        public static string PlannedWorkStartDate {
            get {
                return ResourceManager.GetString("PlannedWorkStartDate", resourceCulture);
            }
        }
        
        public static string PleaseAddLabelsThatYouWantToMatchYourCvs {
            get {
                return ResourceManager.GetString("PleaseAddLabelsThatYouWantToMatchYourCvs", resourceCulture);
            }
        }
        
        public static string PleaseChooseLocationAndCities {
            get {
                return ResourceManager.GetString("PleaseChooseLocationAndCities", resourceCulture);
            }
        }
        
        public static string PleaseChoseCvSourceCode {
            get {
                return ResourceManager.GetString("PleaseChoseCvSourceCode", resourceCulture);
            }
        }
        
        public static string Portal {
            get {
                return ResourceManager.GetString("Portal", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string Post {
            get {
                return ResourceManager.GetString("Post", resourceCulture);
            }
        }
        
        public static string PreEvaluationNotes {
            get {
                return ResourceManager.GetString("PreEvaluationNotes", resourceCulture);
            }
        }
        
        public static string PreferredSkillsText {
            get {
                return ResourceManager.GetString("PreferredSkillsText", resourceCulture);
            }
        }
        
        public static string PrefWorkLocInfo {
            get {
                return ResourceManager.GetString("PrefWorkLocInfo", resourceCulture);
            }
        }
        
        public static string PrintResume {
            get {
                return ResourceManager.GetString("PrintResume", resourceCulture);
            }
        }
        
        public static string PrintResumePDF {
            get {
                return ResourceManager.GetString("PrintResumePDF", resourceCulture);
            }
        }
        
        public static string ProviderErrorMessage {
            get {
                return ResourceManager.GetString("ProviderErrorMessage", resourceCulture);
            }
        }
        
        public static string publicationBeginDate {
            get {
                return ResourceManager.GetString("publicationBeginDate", resourceCulture);
            }
        }
        
        public static string publicationEndDate {
            get {
                return ResourceManager.GetString("publicationEndDate", resourceCulture);
            }
        }
        
        public static string publicationOrg {
            get {
                return ResourceManager.GetString("publicationOrg", resourceCulture);
            }
        }
        
        public static string publicationPlace {
            get {
                return ResourceManager.GetString("publicationPlace", resourceCulture);
            }
        }
        
        public static string Publish {
            get {
                return ResourceManager.GetString("Publish", resourceCulture);
            }
        }
        
        public static string PublishDate {
            get {
                return ResourceManager.GetString("PublishDate", resourceCulture);
            }
        }
        
        public static string PublishDurationInDays {
            get {
                return ResourceManager.GetString("PublishDurationInDays", resourceCulture);
            }
        }
        
        public static string QuickCreateResume {
            get {
                return ResourceManager.GetString("QuickCreateResume", resourceCulture);
            }
        }
        
        public static string QuickResume {
            get {
                return ResourceManager.GetString("QuickResume", resourceCulture);
            }
        }
        
        public static string Recruit {
            get {
                return ResourceManager.GetString("Recruit", resourceCulture);
            }
        }
        
        public static string ReferenceCode {
            get {
                return ResourceManager.GetString("ReferenceCode", resourceCulture);
            }
        }
        
        public static string RelatedSurveyTestName {
            get {
                return ResourceManager.GetString("RelatedSurveyTestName", resourceCulture);
            }
        }
        
        public static string RelateWithPosition {
            get {
                return ResourceManager.GetString("RelateWithPosition", resourceCulture);
            }
        }
        
        public static string RemoveBlackList {
            get {
                return ResourceManager.GetString("RemoveBlackList", resourceCulture);
            }
        }
        
        public static string Removed {
            get {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }
        
        public static string RequestedPersonnelCount {
            get {
                return ResourceManager.GetString("RequestedPersonnelCount", resourceCulture);
            }
        }
        
        public static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        public static string ResumeDetails {
            get {
                return ResourceManager.GetString("ResumeDetails", resourceCulture);
            }
        }
        
        public static string SalaryInterval {
            get {
                return ResourceManager.GetString("SalaryInterval", resourceCulture);
            }
        }
        
        public static string SearchedKeywords {
            get {
                return ResourceManager.GetString("SearchedKeywords", resourceCulture);
            }
        }
        
        public static string SearchGeneralCriteria {
            get {
                return ResourceManager.GetString("SearchGeneralCriteria", resourceCulture);
            }
        }
        
        public static string SearchInLabel {
            get {
                return ResourceManager.GetString("SearchInLabel", resourceCulture);
            }
        }
        
        public static string SearchInResume {
            get {
                return ResourceManager.GetString("SearchInResume", resourceCulture);
            }
        }
        
        public static string SearchJob {
            get {
                return ResourceManager.GetString("SearchJob", resourceCulture);
            }
        }
        
        public static string SearchKeyword {
            get {
                return ResourceManager.GetString("SearchKeyword", resourceCulture);
            }
        }
        
        public static string SearchTwitter {
            get {
                return ResourceManager.GetString("SearchTwitter", resourceCulture);
            }
        }
        
        public static string SearchWithCriteria {
            get {
                return ResourceManager.GetString("SearchWithCriteria", resourceCulture);
            }
        }
        
        public static string Sectors {
            get {
                return ResourceManager.GetString("Sectors", resourceCulture);
            }
        }
        
        public static string SendAllParticipantsInvitation {
            get {
                return ResourceManager.GetString("SendAllParticipantsInvitation", resourceCulture);
            }
        }
        
        public static string SendingMailError {
            get {
                return ResourceManager.GetString("SendingMailError", resourceCulture);
            }
        }
        
        public static string SendInvitationToSelected {
            get {
                return ResourceManager.GetString("SendInvitationToSelected", resourceCulture);
            }
        }
        
        public static string ShowAnnouncementOnRecruit {
            get {
                return ResourceManager.GetString("ShowAnnouncementOnRecruit", resourceCulture);
            }
        }
        
        public static string ShowFirmInfoOnAdvertisements {
            get {
                return ResourceManager.GetString("ShowFirmInfoOnAdvertisements", resourceCulture);
            }
        }
        
        public static string ShowIdentityNoOnSignUp {
            get {
                return ResourceManager.GetString("ShowIdentityNoOnSignUp", resourceCulture);
            }
        }
        
        public static string ShowOnlyHasPhotos {
            get {
                return ResourceManager.GetString("ShowOnlyHasPhotos", resourceCulture);
            }
        }
        
        public static string ShowPoweredBy {
            get {
                return ResourceManager.GetString("ShowPoweredBy", resourceCulture);
            }
        }
        
        public static string Smoker {
            get {
                return ResourceManager.GetString("Smoker", resourceCulture);
            }
        }
        
        public static string SmokeUsageInfo {
            get {
                return ResourceManager.GetString("SmokeUsageInfo", resourceCulture);
            }
        }
        
        public static string SocietiesAndHobbies {
            get {
                return ResourceManager.GetString("SocietiesAndHobbies", resourceCulture);
            }
        }
        
        public static string Submitted {
            get {
                return ResourceManager.GetString("Submitted", resourceCulture);
            }
        }
        
        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        public static string TakeALookOfOurAds {
            get {
                return ResourceManager.GetString("TakeALookOfOurAds", resourceCulture);
            }
        }
        
        public static string TC {
            get {
                return ResourceManager.GetString("TC", resourceCulture);
            }
        }
        
        public static string TCKimlikNoIsNotValid {
            get {
                return ResourceManager.GetString("TCKimlikNoIsNotValid", resourceCulture);
            }
        }
        
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        public static string TweetsAboutThisTopic {
            get {
                return ResourceManager.GetString("TweetsAboutThisTopic", resourceCulture);
            }
        }
        
        public static string UndoApplication {
            get {
                return ResourceManager.GetString("UndoApplication", resourceCulture);
            }
        }
        
        public static string UniversityInfo {
            get {
                return ResourceManager.GetString("UniversityInfo", resourceCulture);
            }
        }
        
        public static string UpdateDate {
            get {
                return ResourceManager.GetString("UpdateDate", resourceCulture);
            }
        }
        
        public static string UploadCV {
            get {
                return ResourceManager.GetString("UploadCV", resourceCulture);
            }
        }
        
        public static string UserDefinedEmployeeCantFound {
            get {
                return ResourceManager.GetString("UserDefinedEmployeeCantFound", resourceCulture);
            }
        }
        
        public static string UserExist {
            get {
                return ResourceManager.GetString("UserExist", resourceCulture);
            }
        }
        
        public static string UserNotExist {
            get {
                return ResourceManager.GetString("UserNotExist", resourceCulture);
            }
        }
        
        public static string VideoCall {
            get {
                return ResourceManager.GetString("VideoCall", resourceCulture);
            }
        }
        
        public static string ViewCount {
            get {
                return ResourceManager.GetString("ViewCount", resourceCulture);
            }
        }
        
        public static string ViewResume {
            get {
                return ResourceManager.GetString("ViewResume", resourceCulture);
            }
        }
        
        public static string WantToWorkCountryCity {
            get {
                return ResourceManager.GetString("WantToWorkCountryCity", resourceCulture);
            }
        }
        
        public static string WantToWorkPlace {
            get {
                return ResourceManager.GetString("WantToWorkPlace", resourceCulture);
            }
        }
        
        public static string WorkExperience {
            get {
                return ResourceManager.GetString("WorkExperience", resourceCulture);
            }
        }
        
        public static string WorkExperienceRange {
            get {
                return ResourceManager.GetString("WorkExperienceRange", resourceCulture);
            }
        }
        
        public static string Working {
            get {
                return ResourceManager.GetString("Working", resourceCulture);
            }
        }
        
        public static string YBIConnection {
            get {
                return ResourceManager.GetString("YBIConnection", resourceCulture);
            }
        }
        
        public static string YBIPassword {
            get {
                return ResourceManager.GetString("YBIPassword", resourceCulture);
            }
        }
        
        public static string YBIStatus {
            get {
                return ResourceManager.GetString("YBIStatus", resourceCulture);
            }
        }
        
        public static string YBIUser {
            get {
                return ResourceManager.GetString("YBIUser", resourceCulture);
            }
        }
        
        public static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        public static string YouAppliedThisAdBefore {
            get {
                return ResourceManager.GetString("YouAppliedThisAdBefore", resourceCulture);
            }
        }
    }
}
