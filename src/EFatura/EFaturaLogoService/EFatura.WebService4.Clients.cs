// The generated WCF clients of the Logo (e-Logo PostBoxService), VakifBank (PostBoxService) and Veriban (DorlevelService)
// integrator contracts of EFatura.WebService4.cs, in the form svcutil writes them (the client classes are not in the repository).

namespace EFatura.EFaturaLogoService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PostBoxServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaLogoService.IPostBoxService>, EFatura.EFaturaLogoService.IPostBoxService {
        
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
        
        public ServiceVersionResult GetVersions() {
            return base.Channel.GetVersions();
        }
        
        public DiagnosticParameter GetDiagnosisResult() {
            return base.Channel.GetDiagnosisResult();
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public string ALive(string key) {
            return base.Channel.ALive(key);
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
        
        public long sendEnvelopeEx(DocumentType envelope, string sessionID) {
            return base.Channel.sendEnvelopeEx(envelope, sessionID);
        }
        
        public long sendInvoiceEx(DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendInvoiceEx(invoice, alias, sessionID);
        }
        
        public long sendSignedInvoice(DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendSignedInvoice(invoice, alias, sessionID);
        }
        
        public long sendApplicationResponseEx(DocumentType appResp, string alias, string sessionID) {
            return base.Channel.sendApplicationResponseEx(appResp, alias, sessionID);
        }
        
        public long sendEArchiveDocument(DocumentType document, EArchiveDocumentTypes docType, bool isSigned, string sessionID, string xsltUuid) {
            return base.Channel.sendEArchiveDocument(document, docType, isSigned, sessionID, xsltUuid);
        }
        
        public bool receiveDocument(out DocumentType document, string sessionID) {
            return base.Channel.receiveDocument(out document, sessionID);
        }
        
        public long receiveDone(string fileID, string sessionID) {
            return base.Channel.receiveDone(fileID, sessionID);
        }
        
        public bool receiveInvoice(out ElementType document, string sessionID) {
            return base.Channel.receiveInvoice(out document, sessionID);
        }
        
        public int receiveInvoiceDone(string uuid, string sessionID) {
            return base.Channel.receiveInvoiceDone(uuid, sessionID);
        }
        
        public bool receiveApplicationResponse(out ElementType document, string sessionID) {
            return base.Channel.receiveApplicationResponse(out document, sessionID);
        }
        
        public int receiveApplicationResponseDone(string uuid, string sessionID) {
            return base.Channel.receiveApplicationResponseDone(uuid, sessionID);
        }
        
        public bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getApplicationResponse(out document, envelopeID, sessionID);
        }
        
        public bool getInvoiceStatus(out InvoiceStatus status, out string statusDescription, out string envelopeId, string uuid, string sessionID) {
            return base.Channel.getInvoiceStatus(out status, out statusDescription, out envelopeId, uuid, sessionID);
        }
        
        public bool getAppRespStatus(out AppRespStatus status, out string statusDescription, out string envelopeId, string uuid, string sessionID) {
            return base.Channel.getAppRespStatus(out status, out statusDescription, out envelopeId, uuid, sessionID);
        }
        
        public string[] getEnvelopeList(System.DateTime beginDate, System.DateTime endDate, SendRecvType opType, string sessionID, PostBoxDateType dateBy) {
            return base.Channel.getEnvelopeList(beginDate, endDate, opType, sessionID, dateBy);
        }
        
        public DocumentType getEnvelope(string envelopeID, string sessionID) {
            return base.Channel.getEnvelope(envelopeID, sessionID);
        }
        
        public string[] getInvoiceList(System.DateTime beginDate, System.DateTime endDate, SendRecvType opType, string sessionID, InvoiceDateType dateBy) {
            return base.Channel.getInvoiceList(beginDate, endDate, opType, sessionID, dateBy);
        }
        
        public DocumentType getInvoice(string invoiceID, string sessionID) {
            return base.Channel.getInvoice(invoiceID, sessionID);
        }
        
        public DocumentType getUserList(LoginType login, UserListType listType) {
            return base.Channel.getUserList(login, listType);
        }
        
        public DocumentType getUserListNew(LoginType login, UserListType listType) {
            return base.Channel.getUserListNew(login, listType);
        }
        
        public bool getApprovalFlowList(out DocumentType document, string sessionID) {
            return base.Channel.getApprovalFlowList(out document, sessionID);
        }
        
        public bool setApprovalFlowId(string invoiceUuid, int flowId, string sessionID) {
            return base.Channel.setApprovalFlowId(invoiceUuid, flowId, sessionID);
        }
        
        public bool getApprovalFlowRes(out int flowRes, out int flowAction, string invoiceUuid, int flowId, string sessionID) {
            return base.Channel.getApprovalFlowRes(out flowRes, out flowAction, invoiceUuid, flowId, sessionID);
        }
        
        public int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, long relRef, string sessionID) {
            return base.Channel.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, docType, uuid, relRef, sessionID);
        }
        
        public int getDocumentStatusEx(out int responseCode, out string responseDesc, out string envelopeId, out System.DateTime currentDate, int docType, string uuid, long relRef, string sessionID) {
            return base.Channel.getDocumentStatusEx(out responseCode, out responseDesc, out envelopeId, out currentDate, docType, uuid, relRef, sessionID);
        }
        
        public bool getEArchiveXslt(out DocumentType document, string sessionID) {
            return base.Channel.getEArchiveXslt(out document, sessionID);
        }
        
        public int getInvoiceApplicationResponse(string sessionID, string uuid) {
            return base.Channel.getInvoiceApplicationResponse(sessionID, uuid);
        }
        
        public bool getInvoiceResponseData(out DocumentType document, string sessionID, string uuid, string responseType) {
            return base.Channel.getInvoiceResponseData(out document, sessionID, uuid, responseType);
        }
        
        public bool setApplicationResponseOption(string sessionID, int option) {
            return base.Channel.setApplicationResponseOption(sessionID, option);
        }
        
        public bool getEArchiveInvoicePdfData(out byte[] pdfData, string sessionID, string uuid, bool allInvoicesOrJustSigned, bool isCanceled) {
            return base.Channel.getEArchiveInvoicePdfData(out pdfData, sessionID, uuid, allInvoicesOrJustSigned, isCanceled);
        }
        
        public DocumentType getDocumentData(string sessionID, string uuid, GetDocumentType docType, DocumentDataType dataType) {
            return base.Channel.getDocumentData(sessionID, uuid, docType, dataType);
        }
        
        public DocumentType getReconciliationList(string sessionID, System.DateTime begDate, System.DateTime endDate, string begNum, string endNum, SendRecvType opType, int docType) {
            return base.Channel.getReconciliationList(sessionID, begDate, endDate, begNum, endNum, opType, docType);
        }
        
        public int sendReconciliationReport(DocumentType report, string sessionID) {
            return base.Channel.sendReconciliationReport(report, sessionID);
        }
        
        public string createElementId(string sessionID, string year, string invoicePrefix, GetDocumentType docType) {
            return base.Channel.createElementId(sessionID, year, invoicePrefix, docType);
        }
        
        public long cancelEArchiveInvoice(string sessionID, string uuid, string elementId) {
            return base.Channel.cancelEArchiveInvoice(sessionID, uuid, elementId);
        }
        
        public int SendEArchiveListForReconcilition(System.DateTime beginDate, System.DateTime endDate, string sessionID, ReconInvoiceType[] invoiceList, InvoiceType invoiceType) {
            return base.Channel.SendEArchiveListForReconcilition(beginDate, endDate, sessionID, invoiceList, invoiceType);
        }
        
        public eFaturaWebServiceResultType SendDocument(out long refId, string sessionID, string[] paramList, DocumentType document) {
            return base.Channel.SendDocument(out refId, sessionID, paramList, document);
        }
        
        public eFaturaWebServiceResultType GetDocument(out ElementType document, string sessionID, string[] paramList) {
            return base.Channel.GetDocument(out document, sessionID, paramList);
        }
        
        public eFaturaWebServiceResultType GetDocumentDone(string sessionID, string uuid, string[] paramList) {
            return base.Channel.GetDocumentDone(sessionID, uuid, paramList);
        }
        
        public GetDocumentStatusResponse GetDocumentStatus1(GetDocumentStatusRequest request) {
            return base.Channel.GetDocumentStatus1(request);
        }
        
        public eFaturaWebServiceResultType GetDocumentStatus1(string sessionID, string uuid, string[] paramList, out DocumentStatusType status) {
            GetDocumentStatusResponse retVal = GetDocumentStatus1(new GetDocumentStatusRequest { sessionID = sessionID, uuid = uuid, paramList = paramList });
            status = retVal.status;
            return retVal.GetDocumentStatusResult;
        }
        
        public eFaturaWebServiceResultType GetDocumentStatusBatch(out DocumentStatusBatchType[] statusInfoList, string sessionID, string[] uuidList, string[] paramList) {
            return base.Channel.GetDocumentStatusBatch(out statusInfoList, sessionID, uuidList, paramList);
        }
        
        public GetDocumentDataResponse GetDocumentData1(GetDocumentDataRequest request) {
            return base.Channel.GetDocumentData1(request);
        }
        
        public eFaturaWebServiceResultType GetDocumentData1(string sessionID, string uuid, string[] paramList, out DocumentType document) {
            GetDocumentDataResponse retVal = GetDocumentData1(new GetDocumentDataRequest { sessionID = sessionID, uuid = uuid, paramList = paramList });
            document = retVal.document;
            return retVal.GetDocumentDataResult;
        }
        
        public eFaturaWebServiceResultType GetDocumentList(out Document[] docList, string sessionID, string[] paramList) {
            return base.Channel.GetDocumentList(out docList, sessionID, paramList);
        }
        
        public eFaturaWebServiceResultType GetValidateGIBUser(string sessionID, string[] paramList) {
            return base.Channel.GetValidateGIBUser(sessionID, paramList);
        }
        
        public eFaturaWebServiceResultType CheckGibUser(out GibUserType[] userList, string sessionID, string[] vknTcknList) {
            return base.Channel.CheckGibUser(out userList, sessionID, vknTcknList);
        }
        
        public eFaturaWebServiceResultType GetMailStatus(out MailStatusResult[] emailResult, string sessionID, string[] paramList) {
            return base.Channel.GetMailStatus(out emailResult, sessionID, paramList);
        }
        
        public eFaturaWebServiceResultType Get2FACode(string sessionID, string phone) {
            return base.Channel.Get2FACode(sessionID, phone);
        }
    }
}

namespace EFatura.EFaturaVakifBankService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PostBoxServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaVakifBankService.IPostBoxService>, EFatura.EFaturaVakifBankService.IPostBoxService {
        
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
        
        public bool sendInvoice(DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendInvoice(invoice, alias, sessionID);
        }
        
        public int receiveDone(string fileName, string sessionID) {
            return base.Channel.receiveDone(fileName, sessionID);
        }
        
        public int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, string sessionID) {
            return base.Channel.getDocumentStatus(out responseCode, out responseDesc, out envelopeId, docType, uuid, sessionID);
        }
        
        public bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getApplicationResponse(out document, envelopeID, sessionID);
        }
        
        public bool receiveDocument(out DocumentType document, string sessionID) {
            return base.Channel.receiveDocument(out document, sessionID);
        }
        
        public bool sendEnvelope(DocumentType envelope, string sessionID) {
            return base.Channel.sendEnvelope(envelope, sessionID);
        }
        
        public bool sendApplicationResponse(DocumentType appResp, string alias, string sessionID) {
            return base.Channel.sendApplicationResponse(appResp, alias, sessionID);
        }
        
        public bool Login(out string sessionID, LoginType login1) {
            return base.Channel.Login(out sessionID, login1);
        }
        
        public void Logout(string sessionID) {
            base.Channel.Logout(sessionID);
        }
    }
}

namespace EFatura.EFaturaVeribanService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DorlevelServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaVeribanService.IDorlevelService>, EFatura.EFaturaVeribanService.IDorlevelService {
        
        public DorlevelServiceClient() {
        }
        
        public DorlevelServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DorlevelServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public bool sendInvoice(DocumentType invoice, string sessionID) {
            return base.Channel.sendInvoice(invoice, sessionID);
        }
        
        public bool sendApplicationResponse(DocumentType appResp, string sessionID) {
            return base.Channel.sendApplicationResponse(appResp, sessionID);
        }
        
        public bool receiveDocument(out DocumentType document, string sessionID) {
            return base.Channel.receiveDocument(out document, sessionID);
        }
        
        public int receiveDone(string fileName, string sessionID) {
            return base.Channel.receiveDone(fileName, sessionID);
        }
        
        public string[] getEnvelopeList(System.DateTime beginDate, System.DateTime endDate, string sessionId) {
            return base.Channel.getEnvelopeList(beginDate, endDate, sessionId);
        }
        
        public bool getEnvelope(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getEnvelope(out document, envelopeID, sessionID);
        }
        
        public string[] getInvoiceList(System.DateTime beginDate, System.DateTime endDate, string sessionId) {
            return base.Channel.getInvoiceList(beginDate, endDate, sessionId);
        }
        
        public bool getInvoice(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getInvoice(out document, envelopeID, sessionID);
        }
        
        public bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getApplicationResponse(out document, envelopeID, sessionID);
        }
    }
}
