// The service contract of the Welveto client interface service that the generated client DorlevelClientInterfaceServiceClient
// (EFaturaPortalClientInterfaceServiceImpl.cs) implements and calls, and the enumerations its operations carry, written from
// that client in the form svcutil writes them (the rest of the generated proxy is not in the repository; the enumerations
// are those of the same CommonLib data contracts that the Logo proxy carries).
namespace EFatura.EFaturaWelvetoService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaWelvetoService.IDorlevelClientInterfaceService")]
    public interface IDorlevelClientInterfaceService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/Ping", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/PingResponse")]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/ALive", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/ALiveResponse")]
        string ALive(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/Login", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/LoginResponse")]
        bool Login(out bool LoginResultSpecified, out string sessionID, EFatura.EFaturaWelvetoService.LoginType login1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/Logout", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/LogoutResponse")]
        void Logout(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendEnvelope", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendEnvelopeResponse")]
        bool sendEnvelope(out bool sendEnvelopeResultSpecified, EFatura.EFaturaWelvetoService.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendInvoice", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendInvoiceResponse")]
        bool sendInvoice(out bool sendInvoiceResultSpecified, EFatura.EFaturaWelvetoService.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendApplicationResponseResponse")]
        bool sendApplicationResponse(out bool sendApplicationResponseResultSpecified, EFatura.EFaturaWelvetoService.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendEnvelopeEx", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendEnvelopeExResponse")]
        int sendEnvelopeEx(out bool sendEnvelopeExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendInvoiceEx", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendInvoiceExResponse")]
        int sendInvoiceEx(out bool sendInvoiceExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendApplicationResponseEx", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendApplicationResponseExResponse")]
        int sendApplicationResponseEx(out bool sendApplicationResponseExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/sendEArchiveDocument", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/sendEArchiveDocumentResponse")]
        int sendEArchiveDocument(out bool sendEArchiveDocumentResultSpecified, EFatura.EFaturaWelvetoService.DocumentType document, EFatura.EFaturaWelvetoService.EArchiveDocumentTypes docType, bool docTypeSpecified, bool isSigned, bool isSignedSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveDocument", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveDocumentResponse")]
        bool receiveDocument(out bool receiveDocumentResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveDone", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveDoneResponse")]
        int receiveDone(out bool receiveDoneResultSpecified, string fileID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveInvoice", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveInvoiceResponse")]
        bool receiveInvoice(out bool receiveInvoiceResultSpecified, out EFatura.EFaturaWelvetoService.ElementType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveInvoiceDone", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveInvoiceDoneResponse")]
        int receiveInvoiceDone(out bool receiveInvoiceDoneResultSpecified, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveApplicationResponseResponse")]
        bool receiveApplicationResponse(out bool receiveApplicationResponseResultSpecified, out EFatura.EFaturaWelvetoService.ElementType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/receiveApplicationResponseDone", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/receiveApplicationResponseDoneResponse")]
        int receiveApplicationResponseDone(out bool receiveApplicationResponseDoneResultSpecified, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getApplicationResponseResponse")]
        bool getApplicationResponse(out bool getApplicationResponseResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceStatus", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceStatusResponse")]
        bool getInvoiceStatus(out bool getInvoiceStatusResultSpecified, out EFatura.EFaturaWelvetoService.InvoiceStatus status, out bool statusSpecified, out string statusDescription, out string envelopeId, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getAppRespStatus", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getAppRespStatusResponse")]
        bool getAppRespStatus(out bool getAppRespStatusResultSpecified, out EFatura.EFaturaWelvetoService.AppRespStatus status, out bool statusSpecified, out string statusDescription, out string envelopeId, string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getEnvelopeList", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getEnvelopeListResponse")]
        string[] getEnvelopeList(System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, EFatura.EFaturaWelvetoService.SendRecvType opType, bool opTypeSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getEnvelope", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getEnvelopeResponse")]
        EFatura.EFaturaWelvetoService.DocumentType getEnvelope(string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceList", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceListResponse")]
        string[] getInvoiceList(System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, EFatura.EFaturaWelvetoService.SendRecvType opType, bool opTypeSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getInvoice", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceResponse")]
        EFatura.EFaturaWelvetoService.DocumentType getInvoice(string invoiceID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getUserList", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getUserListResponse")]
        EFatura.EFaturaWelvetoService.DocumentType getUserList(EFatura.EFaturaWelvetoService.LoginType login, EFatura.EFaturaWelvetoService.UserListType listType, bool listTypeSpecified);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getApprovalFlowList", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getApprovalFlowListResponse")]
        bool getApprovalFlowList(out bool getApprovalFlowListResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/setApprovalFlowId", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/setApprovalFlowIdResponse")]
        bool setApprovalFlowId(out bool setApprovalFlowIdResultSpecified, string invoiceUuid, int flowId, bool flowIdSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getApprovalFlowRes", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getApprovalFlowResResponse")]
        bool getApprovalFlowRes(out bool getApprovalFlowResResultSpecified, out int flowRes, out bool flowResSpecified, out int flowAction, out bool flowActionSpecified, string invoiceUuid, int flowId, bool flowIdSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getDocumentStatus", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getDocumentStatusResponse")]
        int getDocumentStatus(out bool respStatusSpecified, out int responseCode, out bool responseCodeSpecified, out string responseDesc, out string envelopeId, int docType, bool docTypeSpecified, string uuid, int relRef, bool relRefSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getDocumentStatusEx", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getDocumentStatusExResponse")]
        int getDocumentStatusEx(out bool respStatusSpecified, out int responseCode, out bool responseCodeSpecified, out string responseDesc, out string envelopeId, out System.DateTime currentDate, out bool currentDateSpecified, int docType, bool docTypeSpecified, string uuid, int relRef, bool relRefSpecified, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getEArchiveXslt", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getEArchiveXsltResponse")]
        bool getEArchiveXslt(out bool getEArchiveXsltResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceApplicationResponse", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getInvoiceApplicationResponseResponse")]
        int getInvoiceApplicationResponse(out bool getInvoiceApplicationResponseResultSpecified, string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/setApplicationResponseOption", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/setApplicationResponseOptionResponse")]
        bool setApplicationResponseOption(out bool setApplicationResponseOptionResultSpecified, string sessionID, int option, bool optionSpecified);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDorlevelClientInterfaceService/getEArchiveInvoicePdfData", ReplyAction="http://tempuri.org/IDorlevelClientInterfaceService/getEArchiveInvoicePdfDataResponse")]
        bool getEArchiveInvoicePdfData(out bool getEArchiveInvoicePdfDataResultSpecified, out byte[] pdfData, string sessionID, string uuid, bool allInvoicesOrJustSigned, bool allInvoicesOrJustSignedSpecified);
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AppRespStatus", Namespace="http://schemas.datacontract.org/2004/07/CommonLib.Helpers")]
    public enum AppRespStatus : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAW = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPTED = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REJECTED = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveDocumentTypes", Namespace="http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum EArchiveDocumentTypes : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REPORT = 1,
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
