// The service contract and message types of the Cyber (e-Finans) connector service that the generated client
// DorlevelLogoConnectorServiceClient (EFaturaPortalServiceConnectorImpl.cs) implements and calls, written from that client
// in the form svcutil writes them (the rest of the generated proxy is not in the repository).
namespace EFatura.EFaturaCyberService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.connector.uut.cs.com.tr/", ConfigurationName="EFaturaCyberService.DorlevelLogoConnectorService")]
    public interface DorlevelLogoConnectorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.loginResponse login(EFatura.EFaturaCyberService.loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.logoutResponse logout(EFatura.EFaturaCyberService.logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.getApplicationResponseResponse getApplicationResponse(EFatura.EFaturaCyberService.getApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.sendEnvelopeResponse sendEnvelope(EFatura.EFaturaCyberService.sendEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.sendInvoiceResponse sendInvoice(EFatura.EFaturaCyberService.sendInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.sendApplicationResponseResponse sendApplicationResponse(EFatura.EFaturaCyberService.sendApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.receiveDocumentResponse receiveDocument(EFatura.EFaturaCyberService.receiveDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.receiveDoneResponse receiveDone(EFatura.EFaturaCyberService.receiveDoneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFatura.EFaturaCyberService.getDocumentStatusResponse getDocumentStatus(EFatura.EFaturaCyberService.getDocumentStatusRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class loginType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string passWord { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string versio { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class documentType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=0)]
        public byte[] binaryData { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string fileName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string hash { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime currentDate { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="login", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class loginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.loginType arg0;
        
        public loginRequest() {
        }
        
        public loginRequest(EFatura.EFaturaCyberService.loginType arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loginResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class loginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public loginResponse() {
        }
        
        public loginResponse(bool @return, string sessionID) {
            this.@return = @return;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logout", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class logoutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public logoutRequest() {
        }
        
        public logoutRequest(string sessionID) {
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logoutResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class logoutResponse {
        
        public logoutResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class getApplicationResponseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string envelopeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public getApplicationResponseRequest() {
        }
        
        public getApplicationResponseRequest(string envelopeID, string sessionID) {
            this.envelopeID = envelopeID;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationResponseResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class getApplicationResponseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.documentType document;
        
        public getApplicationResponseResponse() {
        }
        
        public getApplicationResponseResponse(bool @return, EFatura.EFaturaCyberService.documentType document) {
            this.@return = @return;
            this.document = document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEnvelope", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendEnvelopeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.documentType envelope;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public sendEnvelopeRequest() {
        }
        
        public sendEnvelopeRequest(EFatura.EFaturaCyberService.documentType envelope, string sessionID) {
            this.envelope = envelope;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEnvelopeResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendEnvelopeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        public sendEnvelopeResponse() {
        }
        
        public sendEnvelopeResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendInvoice", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.documentType invoice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alias;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public sendInvoiceRequest() {
        }
        
        public sendInvoiceRequest(EFatura.EFaturaCyberService.documentType invoice, string alias, string sessionID) {
            this.invoice = invoice;
            this.alias = alias;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendInvoiceResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        public sendInvoiceResponse() {
        }
        
        public sendInvoiceResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendApplicationResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendApplicationResponseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.documentType appResp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alias;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public sendApplicationResponseRequest() {
        }
        
        public sendApplicationResponseRequest(EFatura.EFaturaCyberService.documentType appResp, string alias, string sessionID) {
            this.appResp = appResp;
            this.alias = alias;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendApplicationResponseResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class sendApplicationResponseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        public sendApplicationResponseResponse() {
        }
        
        public sendApplicationResponseResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDocument", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class receiveDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public receiveDocumentRequest() {
        }
        
        public receiveDocumentRequest(string sessionID) {
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDocumentResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class receiveDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFatura.EFaturaCyberService.documentType document;
        
        public receiveDocumentResponse() {
        }
        
        public receiveDocumentResponse(bool @return, EFatura.EFaturaCyberService.documentType document) {
            this.@return = @return;
            this.document = document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDone", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class receiveDoneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public receiveDoneRequest() {
        }
        
        public receiveDoneRequest(string fileID, string sessionID) {
            this.fileID = fileID;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDoneResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class receiveDoneResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
        
        public receiveDoneResponse() {
        }
        
        public receiveDoneResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatus", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class getDocumentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int docType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionID;
        
        public getDocumentStatusRequest() {
        }
        
        public getDocumentStatusRequest(int docType, string uuid, string sessionID) {
            this.docType = docType;
            this.uuid = uuid;
            this.sessionID = sessionID;
        }
    }
}
