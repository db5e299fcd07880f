namespace EFatura.EFaturaCyberService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatusResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public class getDocumentStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int respStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int responseCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string responseDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.connector.uut.cs.com.tr/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string envelopeId;
        
        public getDocumentStatusResponse() {
        }
        
        public getDocumentStatusResponse(int respStatus, int responseCode, string responseDesc, string envelopeId) {
            this.respStatus = respStatus;
            this.responseCode = responseCode;
            this.responseDesc = responseDesc;
            this.envelopeId = envelopeId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DorlevelLogoConnectorServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaCyberService.DorlevelLogoConnectorService>, EFatura.EFaturaCyberService.DorlevelLogoConnectorService {
        
        public DorlevelLogoConnectorServiceClient() {
        }
        
        public DorlevelLogoConnectorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DorlevelLogoConnectorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelLogoConnectorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelLogoConnectorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.loginResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.login(EFaturaCyberService.loginRequest request) {
            return base.Channel.login(request);
        }
        
        public bool login(EFatura.EFaturaCyberService.loginType arg0, out string sessionID) {
            EFaturaCyberService.loginRequest inValue = new EFaturaCyberService.loginRequest();
            inValue.arg0 = arg0;
            EFaturaCyberService.loginResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).login(inValue);
            sessionID = retVal.sessionID;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.logoutResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.logout(EFaturaCyberService.logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        public void logout(string sessionID) {
            EFaturaCyberService.logoutRequest inValue = new EFaturaCyberService.logoutRequest();
            inValue.sessionID = sessionID;
            EFaturaCyberService.logoutResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.getApplicationResponseResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.getApplicationResponse(EFaturaCyberService.getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponse(request);
        }
        
        public bool getApplicationResponse(string envelopeID, string sessionID, out EFatura.EFaturaCyberService.documentType document) {
            EFaturaCyberService.getApplicationResponseRequest inValue = new EFaturaCyberService.getApplicationResponseRequest();
            inValue.envelopeID = envelopeID;
            inValue.sessionID = sessionID;
            EFaturaCyberService.getApplicationResponseResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).getApplicationResponse(inValue);
            document = retVal.document;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.sendEnvelopeResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.sendEnvelope(EFaturaCyberService.sendEnvelopeRequest request) {
            return base.Channel.sendEnvelope(request);
        }
        
        public bool sendEnvelope(EFatura.EFaturaCyberService.documentType envelope, string sessionID) {
            EFaturaCyberService.sendEnvelopeRequest inValue = new EFaturaCyberService.sendEnvelopeRequest();
            inValue.envelope = envelope;
            inValue.sessionID = sessionID;
            EFaturaCyberService.sendEnvelopeResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).sendEnvelope(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.sendInvoiceResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.sendInvoice(EFaturaCyberService.sendInvoiceRequest request) {
            return base.Channel.sendInvoice(request);
        }
        
        public bool sendInvoice(EFatura.EFaturaCyberService.documentType invoice, string alias, string sessionID) {
            EFaturaCyberService.sendInvoiceRequest inValue = new EFaturaCyberService.sendInvoiceRequest();
            inValue.invoice = invoice;
            inValue.alias = alias;
            inValue.sessionID = sessionID;
            EFaturaCyberService.sendInvoiceResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).sendInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.sendApplicationResponseResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.sendApplicationResponse(EFaturaCyberService.sendApplicationResponseRequest request) {
            return base.Channel.sendApplicationResponse(request);
        }
        
        public bool sendApplicationResponse(EFatura.EFaturaCyberService.documentType appResp, string alias, string sessionID) {
            EFaturaCyberService.sendApplicationResponseRequest inValue = new EFaturaCyberService.sendApplicationResponseRequest();
            inValue.appResp = appResp;
            inValue.alias = alias;
            inValue.sessionID = sessionID;
            EFaturaCyberService.sendApplicationResponseResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).sendApplicationResponse(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.receiveDocumentResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.receiveDocument(EFaturaCyberService.receiveDocumentRequest request) {
            return base.Channel.receiveDocument(request);
        }
        
        public bool receiveDocument(string sessionID, out EFatura.EFaturaCyberService.documentType document) {
            EFaturaCyberService.receiveDocumentRequest inValue = new EFaturaCyberService.receiveDocumentRequest();
            inValue.sessionID = sessionID;
            EFaturaCyberService.receiveDocumentResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).receiveDocument(inValue);
            document = retVal.document;
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.receiveDoneResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.receiveDone(EFaturaCyberService.receiveDoneRequest request) {
            return base.Channel.receiveDone(request);
        }
        
        public int receiveDone(string fileID, string sessionID) {
            EFaturaCyberService.receiveDoneRequest inValue = new EFaturaCyberService.receiveDoneRequest();
            inValue.fileID = fileID;
            inValue.sessionID = sessionID;
            EFaturaCyberService.receiveDoneResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).receiveDone(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EFaturaCyberService.getDocumentStatusResponse EFatura.EFaturaCyberService.DorlevelLogoConnectorService.getDocumentStatus(EFaturaCyberService.getDocumentStatusRequest request) {
            return base.Channel.getDocumentStatus(request);
        }
        
        public int getDocumentStatus(int docType, string uuid, string sessionID, out int responseCode, out string responseDesc, out string envelopeId) {
            EFaturaCyberService.getDocumentStatusRequest inValue = new EFaturaCyberService.getDocumentStatusRequest();
            inValue.docType = docType;
            inValue.uuid = uuid;
            inValue.sessionID = sessionID;
            EFaturaCyberService.getDocumentStatusResponse retVal = ((EFaturaCyberService.DorlevelLogoConnectorService)(this)).getDocumentStatus(inValue);
            responseCode = retVal.responseCode;
            responseDesc = retVal.responseDesc;
            envelopeId = retVal.envelopeId;
            return retVal.respStatus;
        }
    }
}
