namespace EFatura.EFaturaLogoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaLogoService.IPostBoxService")]
    public interface IPostBoxService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetVersions", ReplyAction="http://tempuri.org/ICommonEndpoints/GetVersionsResponse")]
        ServiceVersionResult GetVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetDiagnosisResult", ReplyAction="http://tempuri.org/ICommonEndpoints/GetDiagnosisResultResponse")]
        DiagnosticParameter GetDiagnosisResult();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Ping", ReplyAction="http://tempuri.org/IPostBoxService/PingResponse")]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/ALive", ReplyAction="http://tempuri.org/IPostBoxService/ALiveResponse")]
        string ALive(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Login", ReplyAction="http://tempuri.org/IPostBoxService/LoginResponse")]
        bool Login(out string sessionID, [System.ServiceModel.MessageParameterAttribute(Name="login")] LoginType login1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Logout", ReplyAction="http://tempuri.org/IPostBoxService/LogoutResponse")]
        void Logout(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeResponse")]
        bool sendEnvelope(DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceResponse")]
        bool sendInvoice(DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseResponse")]
        bool sendApplicationResponse(DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelopeEx", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeExResponse")]
        long sendEnvelopeEx(DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoiceEx", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceExResponse")]
        long sendInvoiceEx(DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendSignedInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendSignedInvoiceResponse")]
        long sendSignedInvoice(DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponseEx", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseExResponse")]
        long sendApplicationResponseEx(DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEArchiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/sendEArchiveDocumentResponse")]
        long sendEArchiveDocument(DocumentType document, EArchiveDocumentTypes docType, bool isSigned, string sessionID, string xsltUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/receiveDocumentResponse")]
        bool receiveDocument(out DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveDoneResponse")]
        long receiveDone(string fileID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceResponse")]
        bool receiveInvoice(out ElementType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoiceDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceDoneResponse")]
        int receiveInvoiceDone(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseResponse")]
        bool receiveApplicationResponse(out ElementType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponseDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseDoneResponse")]
        int receiveApplicationResponseDone(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getApplicationResponseResponse")]
        bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceStatus", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceStatusResponse")]
        bool getInvoiceStatus(out InvoiceStatus status, out string statusDescription, out string envelopeId, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getAppRespStatus", ReplyAction="http://tempuri.org/IPostBoxService/getAppRespStatusResponse")]
        bool getAppRespStatus(out AppRespStatus status, out string statusDescription, out string envelopeId, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelopeList", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeListResponse")]
        string[] getEnvelopeList(System.DateTime beginDate, System.DateTime endDate, SendRecvType opType, string sessionID, PostBoxDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeResponse")]
        DocumentType getEnvelope(string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceList", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceListResponse")]
        string[] getInvoiceList(System.DateTime beginDate, System.DateTime endDate, SendRecvType opType, string sessionID, InvoiceDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoice", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponse")]
        DocumentType getInvoice(string invoiceID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserList", ReplyAction="http://tempuri.org/IPostBoxService/getUserListResponse")]
        DocumentType getUserList(LoginType login, UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserListNew", ReplyAction="http://tempuri.org/IPostBoxService/getUserListNewResponse")]
        DocumentType getUserListNew(LoginType login, UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowList", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowListResponse")]
        bool getApprovalFlowList(out DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApprovalFlowId", ReplyAction="http://tempuri.org/IPostBoxService/setApprovalFlowIdResponse")]
        bool setApprovalFlowId(string invoiceUuid, int flowId, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowRes", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowResResponse")]
        bool getApprovalFlowRes(out int flowRes, out int flowAction, string invoiceUuid, int flowId, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="respStatus")]
        int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, long relRef, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatusEx", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusExResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="respStatus")]
        int getDocumentStatusEx(out int responseCode, out string responseDesc, out string envelopeId, out System.DateTime currentDate, int docType, string uuid, long relRef, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveXslt", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveXsltResponse")]
        bool getEArchiveXslt(out DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponseResponse")]
        int getInvoiceApplicationResponse(string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceResponseData", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponseDataResponse")]
        bool getInvoiceResponseData(out DocumentType document, string sessionID, string uuid, string responseType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApplicationResponseOption", ReplyAction="http://tempuri.org/IPostBoxService/setApplicationResponseOptionResponse")]
        bool setApplicationResponseOption(string sessionID, int option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfData", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfDataResponse")]
        bool getEArchiveInvoicePdfData(out byte[] pdfData, string sessionID, string uuid, bool allInvoicesOrJustSigned, bool isCanceled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentDataResponse")]
        DocumentType getDocumentData(string sessionID, string uuid, GetDocumentType docType, DocumentDataType dataType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getReconciliationList", ReplyAction="http://tempuri.org/IPostBoxService/getReconciliationListResponse")]
        DocumentType getReconciliationList(string sessionID, System.DateTime begDate, System.DateTime endDate, string begNum, string endNum, SendRecvType opType, int docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendReconciliationReport", ReplyAction="http://tempuri.org/IPostBoxService/sendReconciliationReportResponse")]
        int sendReconciliationReport(DocumentType report, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/createElementId", ReplyAction="http://tempuri.org/IPostBoxService/createElementIdResponse")]
        string createElementId(string sessionID, string year, string invoicePrefix, GetDocumentType docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/cancelEArchiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/cancelEArchiveInvoiceResponse")]
        long cancelEArchiveInvoice(string sessionID, string uuid, string elementId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilition", ReplyAction="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilitionResponse")]
        int SendEArchiveListForReconcilition(System.DateTime beginDate, System.DateTime endDate, string sessionID, ReconInvoiceType[] invoiceList, InvoiceType invoiceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendDocument", ReplyAction="http://tempuri.org/IPostBoxService/SendDocumentResponse")]
        eFaturaWebServiceResultType SendDocument(out long refId, string sessionID, string[] paramList, DocumentType document);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocument", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentResponse")]
        eFaturaWebServiceResultType GetDocument(out ElementType document, string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentDone", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDoneResponse")]
        eFaturaWebServiceResultType GetDocumentDone(string sessionID, string uuid, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusResponse")]
        GetDocumentStatusResponse GetDocumentStatus1(GetDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatusBatch", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusBatchResponse")]
        eFaturaWebServiceResultType GetDocumentStatusBatch(out DocumentStatusBatchType[] statusInfoList, string sessionID, string[] uuidList, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDataResponse")]
        GetDocumentDataResponse GetDocumentData1(GetDocumentDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentList", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentListResponse")]
        eFaturaWebServiceResultType GetDocumentList(out Document[] docList, string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetValidateGIBUser", ReplyAction="http://tempuri.org/IPostBoxService/GetValidateGIBUserResponse")]
        eFaturaWebServiceResultType GetValidateGIBUser(string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/CheckGibUser", ReplyAction="http://tempuri.org/IPostBoxService/CheckGibUserResponse")]
        eFaturaWebServiceResultType CheckGibUser(out GibUserType[] userList, string sessionID, string[] vknTcknList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetMailStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetMailStatusResponse")]
        eFaturaWebServiceResultType GetMailStatus(out MailStatusResult[] emailResult, string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Get2FACode", ReplyAction="http://tempuri.org/IPostBoxService/Get2FACodeResponse")]
        eFaturaWebServiceResultType Get2FACode(string sessionID, string phone);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceDateType", Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public enum InvoiceDateType : byte {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        byCREATED = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        byISSUEDATE = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceStatus", Namespace="http://schemas.datacontract.org/2004/07/CommonLib.Helpers")]
    public enum InvoiceStatus : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEMP = -99,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SAVEDATAERROR = -12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PUSHQUEUEERROR = -11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUSPEND = -5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELETED = -4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FAIL = -1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAW = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROCESSSED = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIGNED = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENVELOPED = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXTRACTED = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNRECEIVED = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RECEIVED = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENVELOPING = 21,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceType", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum InvoiceType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EINVOICE = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EARCHIVE = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostBoxDateType", Namespace="http://schemas.datacontract.org/2004/07/eFaturaCoreLib.Common")]
    public enum PostBoxDateType : byte {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        byCREATED = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        byENVELOPEDATE = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        byCURRENTDATE = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendRecvType", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum SendRecvType : byte {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SEND = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RECV = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserListType", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum UserListType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GBLIST = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PKLIST = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LIST4760 = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LIST5015 = 4,
    }

}

namespace EFatura.EFaturaVakifBankService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaVakifBankService.IPostBoxService")]
    public interface IPostBoxService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendInvoice(DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int receiveDone(string fileName, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="respStatus")]
        int getDocumentStatus(out int responseCode, out string responseDesc, out string envelopeId, int docType, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApplicationResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool receiveDocument(out DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendEnvelope(DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool sendApplicationResponse(DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Login(out string sessionID, [System.ServiceModel.MessageParameterAttribute(Name="login")] LoginType login1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Logout(string sessionID);
    }
}

namespace EFatura.EFaturaVeribanService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaVeribanService.IDorlevelService")]
    public interface IDorlevelService {
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="Login", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/Login", ReplyAction="http://tempuri.org/IDorlevelService/LoginResponse")]
        bool Login(out string sessionID, [System.ServiceModel.MessageParameterAttribute(Name="login")] LoginType login1);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="Logout", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/Logout", ReplyAction="http://tempuri.org/IDorlevelService/LogoutResponse")]
        void Logout(string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="sendEnvelope", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/sendEnvelope", ReplyAction="http://tempuri.org/IDorlevelService/sendEnvelopeResponse")]
        bool sendEnvelope(DocumentType envelope, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="sendInvocice", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/sendInvoice", ReplyAction="http://tempuri.org/IDorlevelService/sendInvoiceResponse")]
        bool sendInvoice(DocumentType invoice, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="sendApplicationResponse", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/sendApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelService/sendApplicationResponseResponse")]
        bool sendApplicationResponse(DocumentType appResp, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="receiveDocument", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/receiveDocument", ReplyAction="http://tempuri.org/IDorlevelService/receiveDocumentResponse")]
        bool receiveDocument(out DocumentType document, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="receiveDone", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/receiveDone", ReplyAction="http://tempuri.org/IDorlevelService/receiveDoneResponse")]
        int receiveDone(string fileName, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="getEnvelopeList", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/getEnvelopeList", ReplyAction="http://tempuri.org/IDorlevelService/getEnvelopeListResponse")]
        string[] getEnvelopeList(System.DateTime beginDate, System.DateTime endDate, string sessionId);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="getEnvelope", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/getEnvelope", ReplyAction="http://tempuri.org/IDorlevelService/getEnvelopeResponse")]
        bool getEnvelope(out DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="getInvoiceList", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/getInvoiceList", ReplyAction="http://tempuri.org/IDorlevelService/getInvoiceListResponse")]
        string[] getInvoiceList(System.DateTime beginDate, System.DateTime endDate, string sessionId);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="getInvoice", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/getInvoice", ReplyAction="http://tempuri.org/IDorlevelService/getInvoiceResponse")]
        bool getInvoice(out DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="getApplicationResponse", Name="FaultException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelService/getApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelService/getApplicationResponseResponse")]
        bool getApplicationResponse(out DocumentType document, string envelopeID, string sessionID);
    }
}

namespace EFatura.Enums {
    
    
    [System.SerializableAttribute()]
    public enum ContactTypeIdentifierType {
        
        [System.Xml.Serialization.XmlEnumAttribute("UNVAN")]
        itName,
        
        [System.Xml.Serialization.XmlEnumAttribute("VKN_TCKN")]
        itIdentifier,
        
        [System.Xml.Serialization.XmlEnumAttribute("UNKNOWN")]
        etUnknown = 255,
    }
    
    [System.SerializableAttribute()]
    public enum InvoiceState {
        
        Approved,
        
        Denied,
        
        Return,
        
        PartialApproved,
    }
    
    [System.SerializableAttribute()]
    public enum InvoiceTypes {
        
        Base,
        
        Commercial,
        
        Export,
        
        Passenger,
        
        DespatchAdvice,
        
        Commission,
    }
    
    [System.SerializableAttribute()]
    public enum ProfileContentType {
        
        [System.Xml.Serialization.XmlEnumAttribute("TEMELFATURA")]
        TEMELFATURA,
        
        [System.Xml.Serialization.XmlEnumAttribute("TICARIFATURA")]
        TICARIFATURA,
    }
}
