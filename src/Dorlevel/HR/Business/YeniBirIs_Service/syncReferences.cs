namespace Dorlevel.HR.Business.YeniBirIs_Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfLogo", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public class ResponseOfArrayOfLogo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorTypeNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Dorlevel.HR.Business.YeniBirIs_Service.Logo[] ValueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error
        {
            get
            {
                return this.ErrorField;
            }
            set
            {
                if ((this.ErrorField.Equals(value) != true))
                {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber
        {
            get
            {
                return this.ErrorTypeNumberField;
            }
            set
            {
                if ((this.ErrorTypeNumberField.Equals(value) != true))
                {
                    this.ErrorTypeNumberField = value;
                    this.RaisePropertyChanged("ErrorTypeNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Logo[] Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ValueField, value) != true))
                {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do
                {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, PropertyChanged3, PropertyChanged2);
                }
                    while ((object.ReferenceEquals(PropertyChanged, PropertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do
                {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, PropertyChanged3, PropertyChanged2);
                }
                    while ((object.ReferenceEquals(PropertyChanged, PropertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Logo", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetai" +
        "l")]
    [System.SerializableAttribute()]
    public class Logo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Link
        {
            get
            {
                return this.LinkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LinkField, value) != true))
                {
                    this.LinkField = value;
                    this.RaisePropertyChanged("Link");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NameField, value) != true))
                {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do
                {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, PropertyChanged3, PropertyChanged2);
                }
                    while ((object.ReferenceEquals(PropertyChanged, PropertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do
                {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, PropertyChanged3, PropertyChanged2);
                }
                    while ((object.ReferenceEquals(PropertyChanged, PropertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SyncServiceClient : System.ServiceModel.ClientBase<Dorlevel.HR.Business.YeniBirIs_Service.ISyncService>, Dorlevel.HR.Business.YeniBirIs_Service.ISyncService {
        
        public SyncServiceClient() {
        }
        
        public SyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.SyncLoginResult Login(string email, string password) {
            return base.Channel.Login(email, password);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfstring GetLookupNameList(System.Guid ticket) {
            return base.Channel.GetLookupNameList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSLookupItem GetLookupList(System.Guid ticket, string lookupName) {
            return base.Channel.GetLookupList(ticket, lookupName);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSOption GetPositionTitleList(System.Guid ticket) {
            return base.Channel.GetPositionTitleList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfint GetActiveAdList(System.Guid ticket) {
            return base.Channel.GetActiveAdList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSAd GetAdDetail(System.Guid ticket, int[] adIDList) {
            return base.Channel.GetAdDetail(ticket, adIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetCustomerFirmAdListWithHiddenOption(System.Guid ticket, System.DateTime minUpdateDate, int customerFirmID, bool includeHiddens) {
            return base.Channel.GetCustomerFirmAdListWithHiddenOption(ticket, minUpdateDate, customerFirmID, includeHiddens);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfCreateAdvertisementResult SaveAdvertisement(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SaveAdvertisementRequest request) {
            return base.Channel.SaveAdvertisement(ticket, request);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean PublishAdvertisement(System.Guid ticket, int adID) {
            return base.Channel.PublishAdvertisement(ticket, adID);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean UnpublishAdvertisement(System.Guid ticket, int adID) {
            return base.Channel.UnpublishAdvertisement(ticket, adID);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetApplicationList(ticket, startDate, endDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSApplicationDetail GetApplicationDetail(System.Guid ticket, int[] applicationIDList) {
            return base.Channel.GetApplicationDetail(ticket, applicationIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetDeletedApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetDeletedApplicationList(ticket, startDate, endDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex GetCvList(System.Guid ticket, int[] cvIDList) {
            return base.Channel.GetCvList(ticket, cvIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetTagList(System.Guid ticket, System.DateTime startDate) {
            return base.Channel.GetTagList(ticket, startDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetDeletedTagList(System.Guid ticket, System.DateTime startDate) {
            return base.Channel.GetDeletedTagList(ticket, startDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfTag GetTagDetail(System.Guid ticket, int[] tagIDList) {
            return base.Channel.GetTagDetail(ticket, tagIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSTagCv GetCvTagList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetCvTagList(ticket, startDate, endDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetEvaluationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetEvaluationList(ticket, startDate, endDate);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P GetEvaluationDetail(System.Guid ticket, int[] applicationIDList) {
            return base.Channel.GetEvaluationDetail(ticket, applicationIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSEvaluationAttributeType GetEvaluationAttributeTypeList(System.Guid ticket) {
            return base.Channel.GetEvaluationAttributeTypeList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSEvaluationAttributeValue GetEvaluationAttributeValueList(System.Guid ticket) {
            return base.Channel.GetEvaluationAttributeValueList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfint AddEvaluationAttributeValue(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SEvaluationAttributeValue evaluationAttributeValue) {
            return base.Channel.AddEvaluationAttributeValue(ticket, evaluationAttributeValue);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean DeleteEvaluationAttributeValue(System.Guid ticket, int evaluationAttributeValueID) {
            return base.Channel.DeleteEvaluationAttributeValue(ticket, evaluationAttributeValueID);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationAttribute(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplication[] cvApplicationList, System.Nullable<int>[] attributeValueIDList) {
            return base.Channel.SetApplicationAttribute(ticket, cvApplicationList, attributeValueIDList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationStatus(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplicationStatus[] applicationStatusList) {
            return base.Channel.SetApplicationStatus(ticket, applicationStatusList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationViewed(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplication[] cvApplicationList) {
            return base.Channel.SetApplicationViewed(ticket, cvApplicationList);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfFirm GetFirmList(System.Guid ticket) {
            return base.Channel.GetFirmList(ticket);
        }
        
        public Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfLogo GetLogoList(System.Guid ticket) {
            return base.Channel.GetLogoList(ticket);
        }
    }
}
