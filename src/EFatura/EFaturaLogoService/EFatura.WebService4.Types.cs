// The message and data types of the integrator proxies in EFatura.WebService4.cs (e-Logo PostBoxService, VakifBank
// PostBoxService, Veriban DorlevelService), in the form svcutil writes them: the members that the service classes use.
namespace EFatura.EFaturaLogoService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class base64BinaryData {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contentType { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class DocumentType {
        
        public string fileName { get; set; }
        
        public base64BinaryData binaryData { get; set; }
        
        public string hash { get; set; }
        
        public System.DateTime currentDate { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class ElementType : DocumentType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class LoginType {
        
        public string appStr { get; set; }
        
        public string source { get; set; }
        
        public string version { get; set; }
        
        public string userName { get; set; }
        
        public string passWord { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class eFaturaWebServiceResultType {
        
        public int resultCode { get; set; }
        
        public string resultMsg { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class Document {
        
        public string documentUuid { get; set; }
        
        public string[] docInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class DocumentStatusBatchType {
        
        public string uuid { get; set; }
        
        public int status { get; set; }
        
        public int statusCode { get; set; }
        
        public string statusDesc { get; set; }
        
        public string envelopeId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class DocumentStatusType {
        
        public int code { get; set; }
        
        public string description { get; set; }
        
        public string[] statusDetail { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class GibUserType {
        
        public string Identifier { get; set; }
        
        public string Alias { get; set; }
        
        public string Title { get; set; }
        
        public string Type { get; set; }
        
        public string RegisterTime { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class MailStatusResult {
        
        public string uuid { get; set; }
        
        public string email { get; set; }
        
        public int status { get; set; }
        
        public string statusDesc { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class ReconInvoiceType {
        
        public string uuid { get; set; }
        
        public string invoiceId { get; set; }
        
        public System.DateTime issueDate { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class ServiceVersionResult {
        
        public string serviceVersion { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public partial class DiagnosticParameter {
        
        public string name { get; set; }
        
        public string value { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public eFaturaWebServiceResultType GetDocumentStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentStatusType status;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public eFaturaWebServiceResultType GetDocumentDataResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentType document;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocumentType", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum GetDocumentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EINVOICE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EARCHIVE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDESPATCH = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentDataType", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum DocumentDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HTML = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AppRespStatus", Namespace="http://schemas.datacontract.org/2004/07/CommonLib.Helpers")]
    public enum AppRespStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAW = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPTED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REJECTED = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveDocumentTypes", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum EArchiveDocumentTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REPORT = 1,
    }
}

namespace EFatura.EFaturaVakifBankService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://efatura.vakifbank.com.tr/")]
    public partial class DocumentType {
        
        public string fileName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] binaryData { get; set; }
        
        public string hash { get; set; }
        
        public string currentDate { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://efatura.vakifbank.com.tr/")]
    public partial class LoginType {
        
        public string userName { get; set; }
        
        public string password { get; set; }
        
        public string version { get; set; }
    }
}

namespace EFatura.EFaturaVeribanService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Veriban.Transfer")]
    public partial class DocumentType {
        
        public string fileName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] binaryData { get; set; }
        
        public string hash { get; set; }
        
        public System.DateTime currentDate { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Veriban.Transfer")]
    public partial class LoginType {
        
        public string userName { get; set; }
        
        public string password { get; set; }
        
        public string version { get; set; }
    }
}
