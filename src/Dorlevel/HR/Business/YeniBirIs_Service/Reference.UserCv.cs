namespace Dorlevel.HR.Business.YeniBirIs_Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    public class ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorTypeNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<int, Dorlevel.HR.Business.YeniBirIs_Service.UserCv> ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((this.ErrorField.Equals(value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber {
            get {
                return this.ErrorTypeNumberField;
            }
            set {
                if ((this.ErrorTypeNumberField.Equals(value) != true)) {
                    this.ErrorTypeNumberField = value;
                    this.RaisePropertyChanged("ErrorTypeNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, Dorlevel.HR.Business.YeniBirIs_Service.UserCv> Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserCv", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    public class UserCv : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.BasicEducation[] BasicEducationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Certificate[] CertificatesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChildrenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CigaretteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClubMemberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Computer[] ComputersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Course[] CoursesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CvIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CvLanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DrivingLicenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DrivingLicenceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] DrivingLicenceTypeListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Education[] EducationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Exam[] ExamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Experience[] ExperiencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.File[] FilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.ForeignLanguage[] ForeignLanguagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Goal GoalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HealthProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCompanyVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsContactInfoVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsReferenceVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastUpdateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NationalityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NationalityOtherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublishingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Reference[] ReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ScholarshipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SocialActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.TextCv[] TextCvsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Traning[] TrainingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TravelStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WordAttachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WorkAbroadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WorkExperienceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WorkInternationalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WorkingStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.BasicEducation[] BasicEducations {
            get {
                return this.BasicEducationsField;
            }
            set {
                if ((object.ReferenceEquals(this.BasicEducationsField, value) != true)) {
                    this.BasicEducationsField = value;
                    this.RaisePropertyChanged("BasicEducations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Certificate[] Certificates {
            get {
                return this.CertificatesField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificatesField, value) != true)) {
                    this.CertificatesField = value;
                    this.RaisePropertyChanged("Certificates");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Children {
            get {
                return this.ChildrenField;
            }
            set {
                if ((this.ChildrenField.Equals(value) != true)) {
                    this.ChildrenField = value;
                    this.RaisePropertyChanged("Children");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Cigarette {
            get {
                return this.CigaretteField;
            }
            set {
                if ((this.CigaretteField.Equals(value) != true)) {
                    this.CigaretteField = value;
                    this.RaisePropertyChanged("Cigarette");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClubMember {
            get {
                return this.ClubMemberField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubMemberField, value) != true)) {
                    this.ClubMemberField = value;
                    this.RaisePropertyChanged("ClubMember");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Computer[] Computers {
            get {
                return this.ComputersField;
            }
            set {
                if ((object.ReferenceEquals(this.ComputersField, value) != true)) {
                    this.ComputersField = value;
                    this.RaisePropertyChanged("Computers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Course[] Courses {
            get {
                return this.CoursesField;
            }
            set {
                if ((object.ReferenceEquals(this.CoursesField, value) != true)) {
                    this.CoursesField = value;
                    this.RaisePropertyChanged("Courses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CvID {
            get {
                return this.CvIDField;
            }
            set {
                if ((this.CvIDField.Equals(value) != true)) {
                    this.CvIDField = value;
                    this.RaisePropertyChanged("CvID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CvLanguage {
            get {
                return this.CvLanguageField;
            }
            set {
                if ((this.CvLanguageField.Equals(value) != true)) {
                    this.CvLanguageField = value;
                    this.RaisePropertyChanged("CvLanguage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DrivingLicence {
            get {
                return this.DrivingLicenceField;
            }
            set {
                if ((this.DrivingLicenceField.Equals(value) != true)) {
                    this.DrivingLicenceField = value;
                    this.RaisePropertyChanged("DrivingLicence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DrivingLicenceType {
            get {
                return this.DrivingLicenceTypeField;
            }
            set {
                if ((this.DrivingLicenceTypeField.Equals(value) != true)) {
                    this.DrivingLicenceTypeField = value;
                    this.RaisePropertyChanged("DrivingLicenceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] DrivingLicenceTypeList {
            get {
                return this.DrivingLicenceTypeListField;
            }
            set {
                if ((object.ReferenceEquals(this.DrivingLicenceTypeListField, value) != true)) {
                    this.DrivingLicenceTypeListField = value;
                    this.RaisePropertyChanged("DrivingLicenceTypeList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Education[] Educations {
            get {
                return this.EducationsField;
            }
            set {
                if ((object.ReferenceEquals(this.EducationsField, value) != true)) {
                    this.EducationsField = value;
                    this.RaisePropertyChanged("Educations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Exam[] Exams {
            get {
                return this.ExamsField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamsField, value) != true)) {
                    this.ExamsField = value;
                    this.RaisePropertyChanged("Exams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Experience[] Experiences {
            get {
                return this.ExperiencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ExperiencesField, value) != true)) {
                    this.ExperiencesField = value;
                    this.RaisePropertyChanged("Experiences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.File[] Files {
            get {
                return this.FilesField;
            }
            set {
                if ((object.ReferenceEquals(this.FilesField, value) != true)) {
                    this.FilesField = value;
                    this.RaisePropertyChanged("Files");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ForeignLanguage[] ForeignLanguages {
            get {
                return this.ForeignLanguagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignLanguagesField, value) != true)) {
                    this.ForeignLanguagesField = value;
                    this.RaisePropertyChanged("ForeignLanguages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Goal Goal {
            get {
                return this.GoalField;
            }
            set {
                if ((object.ReferenceEquals(this.GoalField, value) != true)) {
                    this.GoalField = value;
                    this.RaisePropertyChanged("Goal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HealthProblem {
            get {
                return this.HealthProblemField;
            }
            set {
                if ((this.HealthProblemField.Equals(value) != true)) {
                    this.HealthProblemField = value;
                    this.RaisePropertyChanged("HealthProblem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompanyVisible {
            get {
                return this.IsCompanyVisibleField;
            }
            set {
                if ((this.IsCompanyVisibleField.Equals(value) != true)) {
                    this.IsCompanyVisibleField = value;
                    this.RaisePropertyChanged("IsCompanyVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsContactInfoVisible {
            get {
                return this.IsContactInfoVisibleField;
            }
            set {
                if ((this.IsContactInfoVisibleField.Equals(value) != true)) {
                    this.IsContactInfoVisibleField = value;
                    this.RaisePropertyChanged("IsContactInfoVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReferenceVisible {
            get {
                return this.IsReferenceVisibleField;
            }
            set {
                if ((this.IsReferenceVisibleField.Equals(value) != true)) {
                    this.IsReferenceVisibleField = value;
                    this.RaisePropertyChanged("IsReferenceVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Keywords {
            get {
                return this.KeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.KeywordsField, value) != true)) {
                    this.KeywordsField = value;
                    this.RaisePropertyChanged("Keywords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdateDate {
            get {
                return this.LastUpdateDateField;
            }
            set {
                if ((this.LastUpdateDateField.Equals(value) != true)) {
                    this.LastUpdateDateField = value;
                    this.RaisePropertyChanged("LastUpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nationality {
            get {
                return this.NationalityField;
            }
            set {
                if ((this.NationalityField.Equals(value) != true)) {
                    this.NationalityField = value;
                    this.RaisePropertyChanged("Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NationalityOther {
            get {
                return this.NationalityOtherField;
            }
            set {
                if ((object.ReferenceEquals(this.NationalityOtherField, value) != true)) {
                    this.NationalityOtherField = value;
                    this.RaisePropertyChanged("NationalityOther");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Publishing {
            get {
                return this.PublishingField;
            }
            set {
                if ((object.ReferenceEquals(this.PublishingField, value) != true)) {
                    this.PublishingField = value;
                    this.RaisePropertyChanged("Publishing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Purpose {
            get {
                return this.PurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.PurposeField, value) != true)) {
                    this.PurposeField = value;
                    this.RaisePropertyChanged("Purpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Reference[] References {
            get {
                return this.ReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferencesField, value) != true)) {
                    this.ReferencesField = value;
                    this.RaisePropertyChanged("References");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Scholarship {
            get {
                return this.ScholarshipField;
            }
            set {
                if ((object.ReferenceEquals(this.ScholarshipField, value) != true)) {
                    this.ScholarshipField = value;
                    this.RaisePropertyChanged("Scholarship");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SocialActivity {
            get {
                return this.SocialActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.SocialActivityField, value) != true)) {
                    this.SocialActivityField = value;
                    this.RaisePropertyChanged("SocialActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.TextCv[] TextCvs {
            get {
                return this.TextCvsField;
            }
            set {
                if ((object.ReferenceEquals(this.TextCvsField, value) != true)) {
                    this.TextCvsField = value;
                    this.RaisePropertyChanged("TextCvs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Traning[] Trainings {
            get {
                return this.TrainingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TrainingsField, value) != true)) {
                    this.TrainingsField = value;
                    this.RaisePropertyChanged("Trainings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TravelStatus {
            get {
                return this.TravelStatusField;
            }
            set {
                if ((this.TravelStatusField.Equals(value) != true)) {
                    this.TravelStatusField = value;
                    this.RaisePropertyChanged("TravelStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebAddress {
            get {
                return this.WebAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.WebAddressField, value) != true)) {
                    this.WebAddressField = value;
                    this.RaisePropertyChanged("WebAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WordAttachment {
            get {
                return this.WordAttachmentField;
            }
            set {
                if ((this.WordAttachmentField.Equals(value) != true)) {
                    this.WordAttachmentField = value;
                    this.RaisePropertyChanged("WordAttachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WorkAbroad {
            get {
                return this.WorkAbroadField;
            }
            set {
                if ((this.WorkAbroadField.Equals(value) != true)) {
                    this.WorkAbroadField = value;
                    this.RaisePropertyChanged("WorkAbroad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkExperience {
            get {
                return this.WorkExperienceField;
            }
            set {
                if ((this.WorkExperienceField.Equals(value) != true)) {
                    this.WorkExperienceField = value;
                    this.RaisePropertyChanged("WorkExperience");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WorkInternational {
            get {
                return this.WorkInternationalField;
            }
            set {
                if ((this.WorkInternationalField.Equals(value) != true)) {
                    this.WorkInternationalField = value;
                    this.RaisePropertyChanged("WorkInternational");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkingStatus {
            get {
                return this.WorkingStatusField;
            }
            set {
                if ((this.WorkingStatusField.Equals(value) != true)) {
                    this.WorkingStatusField = value;
                    this.RaisePropertyChanged("WorkingStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Dorlevel.HR.Business.YeniBirIs_Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfTag", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResponseOfArrayOfTag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorTypeNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Tag[] ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((this.ErrorField.Equals(value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber {
            get {
                return this.ErrorTypeNumberField;
            }
            set {
                if ((this.ErrorTypeNumberField.Equals(value) != true)) {
                    this.ErrorTypeNumberField = value;
                    this.RaisePropertyChanged("ErrorTypeNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Tag[] Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
