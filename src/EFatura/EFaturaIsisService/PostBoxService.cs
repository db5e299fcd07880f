// The generated WCF client of the Isis integrator's post box service (service reference EFaturaIsisService), which is not
// in the repository: written from its only caller, IsisService (MFServices/EFaturaMigrater/Utility/IsisService.cs), in the
// form svcutil writes an XmlSerializer post box proxy (as the VakifBank one), with only the operations and data types that
// IsisService calls. The received document (DocumentType1) carries its content with a content type, as svcutil names the
// second DocumentType of another schema namespace.
namespace EFatura.EFaturaIsisService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaIsisService.IPostBoxService")]
    public interface IPostBoxService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Login(out string sessionID, [System.ServiceModel.MessageParameterAttribute(Name="login")] LoginType login1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Logout(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendEnvelope(DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendInvoice(DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendApplicationResponse(DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool receiveDocument(out DocumentType1 document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int receiveDone(string fileID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApplicationResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="respStatus")]
        int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, string sessionID);
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginType {
        
        public string userName { get; set; }
        
        public string passWord { get; set; }
        
        public string version { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentType {
        
        public string fileName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] binaryData { get; set; }
        
        public string hash { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentType", Namespace="http://tempuri.org/document")]
    public partial class DocumentType1 {
        
        public string fileName { get; set; }
        
        public base64Binary binaryData { get; set; }
        
        public string hash { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/document")]
    public partial class base64Binary {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contentType { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PostBoxServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaIsisService.IPostBoxService>, EFatura.EFaturaIsisService.IPostBoxService {
        
        public PostBoxServiceClient() {
        }
        
        public PostBoxServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PostBoxServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PostBoxServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PostBoxServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Login(out string sessionID, LoginType login1) {
            return base.Channel.Login(out sessionID, login1);
        }
        
        public void Logout(string sessionID) {
            base.Channel.Logout(sessionID);
        }
        
        public bool sendEnvelope(DocumentType envelope, string sessionID) {
            return base.Channel.sendEnvelope(envelope, sessionID);
        }
        
        public bool sendInvoice(DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendInvoice(invoice, alias, sessionID);
        }
        
        public bool sendApplicationResponse(DocumentType appResp, string alias, string sessionID) {
            return base.Channel.sendApplicationResponse(appResp, alias, sessionID);
        }
        
        public bool receiveDocument(out DocumentType1 document, string sessionID) {
            return base.Channel.receiveDocument(out document, sessionID);
        }
        
        public int receiveDone(string fileID, string sessionID) {
            return base.Channel.receiveDone(fileID, sessionID);
        }
        
        public bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getApplicationResponse(out document, envelopeID, sessionID);
        }
        
        public int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, string sessionID) {
            return base.Channel.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, docType, uuid, sessionID);
        }
    }
}
