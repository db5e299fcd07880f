namespace Dorlevel.HR.Business.YeniBirIs_Service {
    [System.Runtime.Serialization.DataContractAttribute(Name="SAd", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdD" +
        "etail")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public struct SAd : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SAdDisplayData DisplayDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] EducationLevelListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExperienceTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gender GenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GenderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsApplicationInfoVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHRCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] JobCategoryListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OrganizationalLevelIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PublishDurationInDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SAdPublishHistory[] PublishHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] SectorListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WorkingTypeIDField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public SAdDisplayData DisplayData {
            get {
                return this.DisplayDataField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayDataField, value) != true)) {
                    this.DisplayDataField = value;
                    this.RaisePropertyChanged("DisplayData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] EducationLevelList {
            get {
                return this.EducationLevelListField;
            }
            set {
                if ((object.ReferenceEquals(this.EducationLevelListField, value) != true)) {
                    this.EducationLevelListField = value;
                    this.RaisePropertyChanged("EducationLevelList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExperienceTypeID {
            get {
                return this.ExperienceTypeIDField;
            }
            set {
                if ((this.ExperienceTypeIDField.Equals(value) != true)) {
                    this.ExperienceTypeIDField = value;
                    this.RaisePropertyChanged("ExperienceTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Gender Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((this.GenderField.Equals(value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GenderNumber {
            get {
                return this.GenderNumberField;
            }
            set {
                if ((this.GenderNumberField.Equals(value) != true)) {
                    this.GenderNumberField = value;
                    this.RaisePropertyChanged("GenderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsApplicationInfoVisible {
            get {
                return this.IsApplicationInfoVisibleField;
            }
            set {
                if ((this.IsApplicationInfoVisibleField.Equals(value) != true)) {
                    this.IsApplicationInfoVisibleField = value;
                    this.RaisePropertyChanged("IsApplicationInfoVisible");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutoRenew {
            get {
                return this.IsAutoRenewField;
            }
            set {
                if ((this.IsAutoRenewField.Equals(value) != true)) {
                    this.IsAutoRenewField = value;
                    this.RaisePropertyChanged("IsAutoRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHRCompany {
            get {
                return this.IsHRCompanyField;
            }
            set {
                if ((this.IsHRCompanyField.Equals(value) != true)) {
                    this.IsHRCompanyField = value;
                    this.RaisePropertyChanged("IsHRCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] JobCategoryList {
            get {
                return this.JobCategoryListField;
            }
            set {
                if ((object.ReferenceEquals(this.JobCategoryListField, value) != true)) {
                    this.JobCategoryListField = value;
                    this.RaisePropertyChanged("JobCategoryList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobProfileID {
            get {
                return this.JobProfileIDField;
            }
            set {
                if ((this.JobProfileIDField.Equals(value) != true)) {
                    this.JobProfileIDField = value;
                    this.RaisePropertyChanged("JobProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrganizationalLevelID {
            get {
                return this.OrganizationalLevelIDField;
            }
            set {
                if ((this.OrganizationalLevelIDField.Equals(value) != true)) {
                    this.OrganizationalLevelIDField = value;
                    this.RaisePropertyChanged("OrganizationalLevelID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PublishDurationInDays {
            get {
                return this.PublishDurationInDaysField;
            }
            set {
                if ((this.PublishDurationInDaysField.Equals(value) != true)) {
                    this.PublishDurationInDaysField = value;
                    this.RaisePropertyChanged("PublishDurationInDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAdPublishHistory[] PublishHistory {
            get {
                return this.PublishHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.PublishHistoryField, value) != true)) {
                    this.PublishHistoryField = value;
                    this.RaisePropertyChanged("PublishHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] SectorList {
            get {
                return this.SectorListField;
            }
            set {
                if ((object.ReferenceEquals(this.SectorListField, value) != true)) {
                    this.SectorListField = value;
                    this.RaisePropertyChanged("SectorList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkingTypeID {
            get {
                return this.WorkingTypeIDField;
            }
            set {
                if ((this.WorkingTypeIDField.Equals(value) != true)) {
                    this.WorkingTypeIDField = value;
                    this.RaisePropertyChanged("WorkingTypeID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// <para>Yayında olan bir ilan için alınabilecek bilgileri 
    /// sarmalayan sınıf</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SAdDisplayData", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdD" +
        "etail")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SAdDisplayData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DisplayedApplicationDeadlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAutoAppliedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCompanyHiddenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsContentApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDefaultAppResponseMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHandicappedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNationalIDNumberRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNetworkMarketingAdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsOnlyInYenibirisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRedirectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVisibleToWebEntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVisibleToYenibirisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte LanguageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SLocation[] LocationListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LogoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime OrderDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SAdPosition[] PositionListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreferredSkillsTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RedirectionDto RedirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdStatus StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdTemplate TemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ViewCountField;


        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>AdId</c> element.</para>
        /// <para>Tüm içeriğin benzersiz ID değeri.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdID {
            get {
                return this.AdIDField;
            }
            set {
                if ((this.AdIDField.Equals(value) != true)) {
                    this.AdIDField = value;
                    this.RaisePropertyChanged("AdID");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>CompanyName</c> element.</para>
        /// <para>İş İlanını yayınlayan işverenin Adı/Soyadı. Ekrana iş ilanı sahibi olarak bu değişken yansıtılır.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>CustomerId</c> element.</para>
        /// <para>Yayınlayan firmanın ID değeri.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                if ((this.CustomerIDField.Equals(value) != true)) {
                    this.CustomerIDField = value;
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>Description</c> element.</para>
        /// <para>İş tanımı.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>DisplayedApplicationDeadline</c> element.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DisplayedApplicationDeadline {
            get {
                return this.DisplayedApplicationDeadlineField;
            }
            set {
                if ((this.DisplayedApplicationDeadlineField.Equals(value) != true)) {
                    this.DisplayedApplicationDeadlineField = value;
                    this.RaisePropertyChanged("DisplayedApplicationDeadline");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>EmployeeCount</c> element.</para>
        /// <para>Pozisyon için aranan personel sayısı. </para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeCount {
            get {
                return this.EmployeeCountField;
            }
            set {
                if ((this.EmployeeCountField.Equals(value) != true)) {
                    this.EmployeeCountField = value;
                    this.RaisePropertyChanged("EmployeeCount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutoApplied {
            get {
                return this.IsAutoAppliedField;
            }
            set {
                if ((this.IsAutoAppliedField.Equals(value) != true)) {
                    this.IsAutoAppliedField = value;
                    this.RaisePropertyChanged("IsAutoApplied");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>IsCompanyHidden</c> element.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompanyHidden {
            get {
                return this.IsCompanyHiddenField;
            }
            set {
                if ((this.IsCompanyHiddenField.Equals(value) != true)) {
                    this.IsCompanyHiddenField = value;
                    this.RaisePropertyChanged("IsCompanyHidden");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsContentApproved {
            get {
                return this.IsContentApprovedField;
            }
            set {
                if ((this.IsContentApprovedField.Equals(value) != true)) {
                    this.IsContentApprovedField = value;
                    this.RaisePropertyChanged("IsContentApproved");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefaultAppResponseMessage {
            get {
                return this.IsDefaultAppResponseMessageField;
            }
            set {
                if ((this.IsDefaultAppResponseMessageField.Equals(value) != true)) {
                    this.IsDefaultAppResponseMessageField = value;
                    this.RaisePropertyChanged("IsDefaultAppResponseMessage");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>IsHandicapped</c> element.</para>
        /// <para>Engelli</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHandicapped {
            get {
                return this.IsHandicappedField;
            }
            set {
                if ((this.IsHandicappedField.Equals(value) != true)) {
                    this.IsHandicappedField = value;
                    this.RaisePropertyChanged("IsHandicapped");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNationalIDNumberRequired {
            get {
                return this.IsNationalIDNumberRequiredField;
            }
            set {
                if ((this.IsNationalIDNumberRequiredField.Equals(value) != true)) {
                    this.IsNationalIDNumberRequiredField = value;
                    this.RaisePropertyChanged("IsNationalIDNumberRequired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNetworkMarketingAd {
            get {
                return this.IsNetworkMarketingAdField;
            }
            set {
                if ((this.IsNetworkMarketingAdField.Equals(value) != true)) {
                    this.IsNetworkMarketingAdField = value;
                    this.RaisePropertyChanged("IsNetworkMarketingAd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnlyInYenibiris {
            get {
                return this.IsOnlyInYenibirisField;
            }
            set {
                if ((this.IsOnlyInYenibirisField.Equals(value) != true)) {
                    this.IsOnlyInYenibirisField = value;
                    this.RaisePropertyChanged("IsOnlyInYenibiris");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRedirected {
            get {
                return this.IsRedirectedField;
            }
            set {
                if ((this.IsRedirectedField.Equals(value) != true)) {
                    this.IsRedirectedField = value;
                    this.RaisePropertyChanged("IsRedirected");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>IsVisibleToWebEnt</c> element.</para>
        /// <para>WebEnt'e iletilip iletilmeyeceğini belirtir.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibleToWebEnt {
            get {
                return this.IsVisibleToWebEntField;
            }
            set {
                if ((this.IsVisibleToWebEntField.Equals(value) != true)) {
                    this.IsVisibleToWebEntField = value;
                    this.RaisePropertyChanged("IsVisibleToWebEnt");
                }
            }
        }
        
        /// <summary>
        /// <para>Gets or sets the value of <c>IsVisibleToYenibiris</c> element.</para>
        /// <para>Yenibiris'e iletilip iletilmeyeceğini belirtir.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibleToYenibiris {
            get {
                return this.IsVisibleToYenibirisField;
            }
            set {
                if ((this.IsVisibleToYenibirisField.Equals(value) != true)) {
                    this.IsVisibleToYenibirisField = value;
                    this.RaisePropertyChanged("IsVisibleToYenibiris");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>LanguageId</c> element.</para>
        /// <para>İş ilanının hangi diilde girilmiş olduğu</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte LanguageID {
            get {
                return this.LanguageIDField;
            }
            set {
                if ((this.LanguageIDField.Equals(value) != true)) {
                    this.LanguageIDField = value;
                    this.RaisePropertyChanged("LanguageID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SLocation[] LocationList {
            get {
                return this.LocationListField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationListField, value) != true)) {
                    this.LocationListField = value;
                    this.RaisePropertyChanged("LocationList");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>LogoId</c> element.</para>
        /// <para>Logo tipinin ID si.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogoID {
            get {
                return this.LogoIDField;
            }
            set {
                if ((this.LogoIDField.Equals(value) != true)) {
                    this.LogoIDField = value;
                    this.RaisePropertyChanged("LogoID");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>OrderDate</c> element.</para>
        /// <para>Yayın tarihi.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                if ((this.OrderDateField.Equals(value) != true)) {
                    this.OrderDateField = value;
                    this.RaisePropertyChanged("OrderDate");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>PositionList</c> element.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAdPosition[] PositionList {
            get {
                return this.PositionListField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionListField, value) != true)) {
                    this.PositionListField = value;
                    this.RaisePropertyChanged("PositionList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferredSkillsText {
            get {
                return this.PreferredSkillsTextField;
            }
            set {
                if ((object.ReferenceEquals(this.PreferredSkillsTextField, value) != true)) {
                    this.PreferredSkillsTextField = value;
                    this.RaisePropertyChanged("PreferredSkillsText");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RedirectionDto Redirection {
            get {
                return this.RedirectionField;
            }
            set {
                if ((object.ReferenceEquals(this.RedirectionField, value) != true)) {
                    this.RedirectionField = value;
                    this.RaisePropertyChanged("Redirection");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>ReferenceCode</c> element.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceCode {
            get {
                return this.ReferenceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceCodeField, value) != true)) {
                    this.ReferenceCodeField = value;
                    this.RaisePropertyChanged("ReferenceCode");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>Status</c> element.</para>
        /// <para>İlan Statüsü Açık, Kapali, Engelli, Silinmiş olarak çıkıyor.</para>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusNumber {
            get {
                return this.StatusNumberField;
            }
            set {
                if ((this.StatusNumberField.Equals(value) != true)) {
                    this.StatusNumberField = value;
                    this.RaisePropertyChanged("StatusNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdTemplate Template {
            get {
                return this.TemplateField;
            }
            set {
                if ((this.TemplateField.Equals(value) != true)) {
                    this.TemplateField = value;
                    this.RaisePropertyChanged("Template");
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the value of <c>Title</c> element.</para>
        /// </summary>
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
        public int ViewCount {
            get {
                return this.ViewCountField;
            }
            set {
                if ((this.ViewCountField.Equals(value) != true)) {
                    this.ViewCountField = value;
                    this.RaisePropertyChanged("ViewCount");
                }
            }
        }

        
        /// <summary>
        /// Property has been changed
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Property has been changed
        /// </summary>    
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// <para>Yayın tarihçeleri</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SAdPublishHistory", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdD" +
        "etail")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public struct SAdPublishHistory : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdvertisementPublishHistoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PublishDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UnPublishDateField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdvertisementPublishHistoryID {
            get {
                return this.AdvertisementPublishHistoryIDField;
            }
            set {
                if ((this.AdvertisementPublishHistoryIDField.Equals(value) != true)) {
                    this.AdvertisementPublishHistoryIDField = value;
                    this.RaisePropertyChanged("AdvertisementPublishHistoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PublishDate {
            get {
                return this.PublishDateField;
            }
            set {
                if ((this.PublishDateField.Equals(value) != true)) {
                    this.PublishDateField = value;
                    this.RaisePropertyChanged("PublishDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UnPublishDate {
            get {
                return this.UnPublishDateField;
            }
            set {
                if ((this.UnPublishDateField.Equals(value) != true)) {
                    this.UnPublishDateField = value;
                    this.RaisePropertyChanged("UnPublishDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// <para>İçerik yönlendirme tipi, sayfasına yönlendirmek için objede sadece URL bilgisi dönüyor.</para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RedirectionDto", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdD" +
        "etail")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RedirectionDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BasicUrlField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BasicUrl {
            get {
                return this.BasicUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.BasicUrlField, value) != true)) {
                    this.BasicUrlField = value;
                    this.RaisePropertyChanged("BasicUrl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
