// Pieces of the generated Yenibiris sync-service proxy (YeniBirIs_Service): the service contract, the response
// wrappers and the data contracts that the client (syncReferences.cs) and its callers use.
namespace Dorlevel.HR.Business.YeniBirIs_Service {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="YeniBirIs_Service.ISyncService")]
    public interface ISyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/Login", ReplyAction="http://tempuri.org/ISyncService/LoginResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.SyncLoginResult Login(string email, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLookupNameList", ReplyAction="http://tempuri.org/ISyncService/GetLookupNameListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfstring GetLookupNameList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLookupList", ReplyAction="http://tempuri.org/ISyncService/GetLookupListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSLookupItem GetLookupList(System.Guid ticket, string lookupName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetPositionTitleList", ReplyAction="http://tempuri.org/ISyncService/GetPositionTitleListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSOption GetPositionTitleList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetActiveAdList", ReplyAction="http://tempuri.org/ISyncService/GetActiveAdListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfint GetActiveAdList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetAdDetail", ReplyAction="http://tempuri.org/ISyncService/GetAdDetailResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSAd GetAdDetail(System.Guid ticket, int[] adIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetCustomerFirmAdListWithHiddenOption", ReplyAction="http://tempuri.org/ISyncService/GetCustomerFirmAdListWithHiddenOptionResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetCustomerFirmAdListWithHiddenOption(System.Guid ticket, System.DateTime minUpdateDate, int customerFirmID, bool includeHiddens);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SaveAdvertisement", ReplyAction="http://tempuri.org/ISyncService/SaveAdvertisementResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfCreateAdvertisementResult SaveAdvertisement(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SaveAdvertisementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/PublishAdvertisement", ReplyAction="http://tempuri.org/ISyncService/PublishAdvertisementResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean PublishAdvertisement(System.Guid ticket, int adID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/UnpublishAdvertisement", ReplyAction="http://tempuri.org/ISyncService/UnpublishAdvertisementResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean UnpublishAdvertisement(System.Guid ticket, int adID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetApplicationList", ReplyAction="http://tempuri.org/ISyncService/GetApplicationListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetApplicationDetail", ReplyAction="http://tempuri.org/ISyncService/GetApplicationDetailResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSApplicationDetail GetApplicationDetail(System.Guid ticket, int[] applicationIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetDeletedApplicationList", ReplyAction="http://tempuri.org/ISyncService/GetDeletedApplicationListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetDeletedApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetCvList", ReplyAction="http://tempuri.org/ISyncService/GetCvListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex GetCvList(System.Guid ticket, int[] cvIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetTagList", ReplyAction="http://tempuri.org/ISyncService/GetTagListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetTagList(System.Guid ticket, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetDeletedTagList", ReplyAction="http://tempuri.org/ISyncService/GetDeletedTagListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetDeletedTagList(System.Guid ticket, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetTagDetail", ReplyAction="http://tempuri.org/ISyncService/GetTagDetailResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfTag GetTagDetail(System.Guid ticket, int[] tagIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetCvTagList", ReplyAction="http://tempuri.org/ISyncService/GetCvTagListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSTagCv GetCvTagList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetEvaluationList", ReplyAction="http://tempuri.org/ISyncService/GetEvaluationListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintdateTime GetEvaluationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetEvaluationDetail", ReplyAction="http://tempuri.org/ISyncService/GetEvaluationDetailResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P GetEvaluationDetail(System.Guid ticket, int[] applicationIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetEvaluationAttributeTypeList", ReplyAction="http://tempuri.org/ISyncService/GetEvaluationAttributeTypeListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSEvaluationAttributeType GetEvaluationAttributeTypeList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetEvaluationAttributeValueList", ReplyAction="http://tempuri.org/ISyncService/GetEvaluationAttributeValueListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfSEvaluationAttributeValue GetEvaluationAttributeValueList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/AddEvaluationAttributeValue", ReplyAction="http://tempuri.org/ISyncService/AddEvaluationAttributeValueResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfint AddEvaluationAttributeValue(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SEvaluationAttributeValue evaluationAttributeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/DeleteEvaluationAttributeValue", ReplyAction="http://tempuri.org/ISyncService/DeleteEvaluationAttributeValueResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean DeleteEvaluationAttributeValue(System.Guid ticket, int evaluationAttributeValueID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetApplicationAttribute", ReplyAction="http://tempuri.org/ISyncService/SetApplicationAttributeResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationAttribute(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplication[] cvApplicationList, System.Nullable<int>[] attributeValueIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetApplicationStatus", ReplyAction="http://tempuri.org/ISyncService/SetApplicationStatusResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationStatus(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplicationStatus[] applicationStatusList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/SetApplicationViewed", ReplyAction="http://tempuri.org/ISyncService/SetApplicationViewedResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfboolean SetApplicationViewed(System.Guid ticket, Dorlevel.HR.Business.YeniBirIs_Service.SCvApplication[] cvApplicationList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetFirmList", ReplyAction="http://tempuri.org/ISyncService/GetFirmListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfFirm GetFirmList(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetLogoList", ReplyAction="http://tempuri.org/ISyncService/GetLogoListResponse")]
        Dorlevel.HR.Business.YeniBirIs_Service.ResponseOfArrayOfLogo GetLogoList(System.Guid ticket);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfstring", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfstring : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSLookupItem", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSLookupItem : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SLookupItem[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSOption", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSOption : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SOption[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfint", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfint : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSAd", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSAd : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SAd[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfKeyValueOfintdateTime", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfKeyValueOfintdateTime : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, System.DateTime> Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfCreateAdvertisementResult", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfCreateAdvertisementResult : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.CreateAdvertisementResult Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfboolean", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfboolean : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSApplicationDetail", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSApplicationDetail : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SApplicationDetail[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSTagCv", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSTagCv : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.STagCv[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, Dorlevel.HR.Business.YeniBirIs_Service.SEvaluationValue[]> Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSEvaluationAttributeType", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSEvaluationAttributeType : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SEvaluationAttributeType[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfSEvaluationAttributeValue", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfSEvaluationAttributeValue : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SEvaluationAttributeValue[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfint", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfint : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseOfArrayOfFirm", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class ResponseOfArrayOfFirm : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorTypeNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.Firm[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncLoginResult", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SyncLoginResult : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.ErrorMessage Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Ticket { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SLookupItem", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SLookupItem : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SOption", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SOption : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAdvertisementResult", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class CreateAdvertisementResult : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAdvertisementRequest", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SaveAdvertisementRequest : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SApplicationDetail", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SApplicationDetail : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdvertisementID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserCvID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ApplyDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoApply { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ResponseDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CoverLetter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustomerDeleted { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STagCv", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class STagCv : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEvaluationValue", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SEvaluationValue : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEvaluationAttributeType", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SEvaluationAttributeType : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEvaluationAttributeValue", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SEvaluationAttributeValue : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCvApplication", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SCvApplication : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCvApplicationStatus", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class SCvApplicationStatus : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Firm", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    [System.SerializableAttribute()]
    public partial class Firm : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Certificate", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Certificate : Dorlevel.HR.Business.YBI.Certificate {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Computer", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Computer : Dorlevel.HR.Business.YBI.Computer {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Course", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Course : Dorlevel.HR.Business.YBI.Course {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Education", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Education : Dorlevel.HR.Business.YBI.Education {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Exam", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Exam : Dorlevel.HR.Business.YBI.Exam {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Experience", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Experience : Dorlevel.HR.Business.YBI.Experience {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class File : Dorlevel.HR.Business.YBI.File {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicEducation", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class BasicEducation : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string School { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EndYear { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> City { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HighSchoolDepartmentText { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForeignLanguage", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class ForeignLanguage : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LanguageID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguagePlace { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Goal", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Goal : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Reference", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Reference : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tag", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Tag : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextCv", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class TextCv : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Traning", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class Traning : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class User : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gender { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BirthDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BirthPlaceCityID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> IDNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> MaritalStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EducationLevel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MilitaryStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MilitaryDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MilitartDesc { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> City { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> District { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HomeAreaCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HomePhoneNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MobileAreaCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhoneNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkAreaCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkPhoneNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.SpecialCondition[] SpecialConditions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.OnlineCommunication[] OnlineCommunications { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAdPosition", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    [System.SerializableAttribute()]
    public partial class SAdPosition : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PositionTitleText { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SLocation", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    [System.SerializableAttribute()]
    public partial class SLocation : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CityID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CityName { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdTemplate", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    [System.SerializableAttribute()]
    public partial struct AdTemplate : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialCondition", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class SpecialCondition : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Engelli { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Hukumlu { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TerorMagduru { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineCommunication", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    [System.SerializableAttribute()]
    public partial class OnlineCommunication : System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dorlevel.HR.Business.YeniBirIs_Service.OnlineCommunicationType Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactInfo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineCommunicationType", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.Cv")]
    public enum OnlineCommunicationType : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Msn = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yahoo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Skype = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Facebook = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Twitter = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Linkedin = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FriendFeed = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GooglePlus = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorMessage", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library")]
    public enum ErrorMessage {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncCustomer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncIP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyncUser = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginFailed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginRequired = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DatabaseError = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceError = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExcessiveCvRequestError = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdStatus", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    public enum AdStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Published = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnPublished = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archived = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gender", Namespace="http://schemas.datacontract.org/2004/07/Yenibiris.Sync.IsVeren.Library.AdDetail")]
    public enum Gender {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
    }
}
