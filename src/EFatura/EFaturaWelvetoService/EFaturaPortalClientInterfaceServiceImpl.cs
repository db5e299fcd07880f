namespace EFatura.EFaturaWelvetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginType", Namespace="http://schemas.datacontract.org/2004/07/PayFlex.EFatura.ERPAdapters.Dorlevel.Con" +
        "tract.ServiceInterfaces")]
    public class LoginType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string appStrFieldField;

        private string passWordFieldField;

        private string userNameFieldField;

        private string versionFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string appStrField {
            get {
                return this.appStrFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.appStrFieldField, value) != true)) {
                    this.appStrFieldField = value;
                    this.RaisePropertyChanged("appStrField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string passWordField {
            get {
                return this.passWordFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.passWordFieldField, value) != true)) {
                    this.passWordFieldField = value;
                    this.RaisePropertyChanged("passWordField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string userNameField {
            get {
                return this.userNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.userNameFieldField, value) != true)) {
                    this.userNameFieldField = value;
                    this.RaisePropertyChanged("userNameField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string versionField {
            get {
                return this.versionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.versionFieldField, value) != true)) {
                    this.versionFieldField = value;
                    this.RaisePropertyChanged("versionField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentType", Namespace="http://schemas.datacontract.org/2004/07/PayFlex.EFatura.ERPAdapters.Dorlevel.Con" +
        "tract.ServiceInterfaces")]
    public class DocumentType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private EFatura.EFaturaWelvetoService.base64BinaryData binaryDataFieldField;

        private System.DateTime currentDateFieldField;

        private bool currentDateFieldSpecifiedField;

        private string fileNameFieldField;

        private string hashFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EFatura.EFaturaWelvetoService.base64BinaryData binaryDataField {
            get {
                return this.binaryDataFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.binaryDataFieldField, value) != true)) {
                    this.binaryDataFieldField = value;
                    this.RaisePropertyChanged("binaryDataField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime currentDateField {
            get {
                return this.currentDateFieldField;
            }
            set {
                if ((this.currentDateFieldField.Equals(value) != true)) {
                    this.currentDateFieldField = value;
                    this.RaisePropertyChanged("currentDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool currentDateFieldSpecified {
            get {
                return this.currentDateFieldSpecifiedField;
            }
            set {
                if ((this.currentDateFieldSpecifiedField.Equals(value) != true)) {
                    this.currentDateFieldSpecifiedField = value;
                    this.RaisePropertyChanged("currentDateFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fileNameField {
            get {
                return this.fileNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameFieldField, value) != true)) {
                    this.fileNameFieldField = value;
                    this.RaisePropertyChanged("fileNameField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string hashField {
            get {
                return this.hashFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.hashFieldField, value) != true)) {
                    this.hashFieldField = value;
                    this.RaisePropertyChanged("hashField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="base64BinaryData", Namespace="http://schemas.datacontract.org/2004/07/PayFlex.EFatura.ERPAdapters.Dorlevel.Con" +
        "tract.ServiceInterfaces")]
    public class base64BinaryData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string contentTypeFieldField;

        private byte[] valueFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string contentTypeField {
            get {
                return this.contentTypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.contentTypeFieldField, value) != true)) {
                    this.contentTypeFieldField = value;
                    this.RaisePropertyChanged("contentTypeField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] valueField {
            get {
                return this.valueFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.valueFieldField, value) != true)) {
                    this.valueFieldField = value;
                    this.RaisePropertyChanged("valueField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElementType", Namespace="http://schemas.datacontract.org/2004/07/PayFlex.EFatura.ERPAdapters.Dorlevel.Con" +
        "tract.ServiceInterfaces")]
    public class ElementType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private EFatura.EFaturaWelvetoService.base64BinaryData binaryDataFieldField;

        private System.DateTime currentDateFieldField;

        private bool currentDateFieldSpecifiedField;

        private string envelopeIdFieldField;

        private string fileNameFieldField;

        private string gbLabelFieldField;

        private string hashFieldField;

        private string pkLabelFieldField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EFatura.EFaturaWelvetoService.base64BinaryData binaryDataField {
            get {
                return this.binaryDataFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.binaryDataFieldField, value) != true)) {
                    this.binaryDataFieldField = value;
                    this.RaisePropertyChanged("binaryDataField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime currentDateField {
            get {
                return this.currentDateFieldField;
            }
            set {
                if ((this.currentDateFieldField.Equals(value) != true)) {
                    this.currentDateFieldField = value;
                    this.RaisePropertyChanged("currentDateField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool currentDateFieldSpecified {
            get {
                return this.currentDateFieldSpecifiedField;
            }
            set {
                if ((this.currentDateFieldSpecifiedField.Equals(value) != true)) {
                    this.currentDateFieldSpecifiedField = value;
                    this.RaisePropertyChanged("currentDateFieldSpecified");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string envelopeIdField {
            get {
                return this.envelopeIdFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.envelopeIdFieldField, value) != true)) {
                    this.envelopeIdFieldField = value;
                    this.RaisePropertyChanged("envelopeIdField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fileNameField {
            get {
                return this.fileNameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameFieldField, value) != true)) {
                    this.fileNameFieldField = value;
                    this.RaisePropertyChanged("fileNameField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string gbLabelField {
            get {
                return this.gbLabelFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.gbLabelFieldField, value) != true)) {
                    this.gbLabelFieldField = value;
                    this.RaisePropertyChanged("gbLabelField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string hashField {
            get {
                return this.hashFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.hashFieldField, value) != true)) {
                    this.hashFieldField = value;
                    this.RaisePropertyChanged("hashField");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string pkLabelField {
            get {
                return this.pkLabelFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.pkLabelFieldField, value) != true)) {
                    this.pkLabelFieldField = value;
                    this.RaisePropertyChanged("pkLabelField");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DorlevelClientInterfaceServiceClient : System.ServiceModel.ClientBase<EFatura.EFaturaWelvetoService.IDorlevelClientInterfaceService>, EFatura.EFaturaWelvetoService.IDorlevelClientInterfaceService {
        
        public DorlevelClientInterfaceServiceClient() {
        }
        
        public DorlevelClientInterfaceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DorlevelClientInterfaceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelClientInterfaceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DorlevelClientInterfaceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public string ALive(string key) {
            return base.Channel.ALive(key);
        }
        
        public bool Login(out bool LoginResultSpecified, out string sessionID, EFatura.EFaturaWelvetoService.LoginType login1) {
            return base.Channel.Login(out LoginResultSpecified, out sessionID, login1);
        }
        
        public void Logout(string sessionID) {
            base.Channel.Logout(sessionID);
        }
        
        public bool sendEnvelope(out bool sendEnvelopeResultSpecified, EFatura.EFaturaWelvetoService.DocumentType envelope, string sessionID) {
            return base.Channel.sendEnvelope(out sendEnvelopeResultSpecified, envelope, sessionID);
        }
        
        public bool sendInvoice(out bool sendInvoiceResultSpecified, EFatura.EFaturaWelvetoService.DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendInvoice(out sendInvoiceResultSpecified, invoice, alias, sessionID);
        }
        
        public bool sendApplicationResponse(out bool sendApplicationResponseResultSpecified, EFatura.EFaturaWelvetoService.DocumentType appResp, string alias, string sessionID) {
            return base.Channel.sendApplicationResponse(out sendApplicationResponseResultSpecified, appResp, alias, sessionID);
        }
        
        public int sendEnvelopeEx(out bool sendEnvelopeExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType envelope, string sessionID) {
            return base.Channel.sendEnvelopeEx(out sendEnvelopeExResultSpecified, envelope, sessionID);
        }
        
        public int sendInvoiceEx(out bool sendInvoiceExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType invoice, string alias, string sessionID) {
            return base.Channel.sendInvoiceEx(out sendInvoiceExResultSpecified, invoice, alias, sessionID);
        }
        
        public int sendApplicationResponseEx(out bool sendApplicationResponseExResultSpecified, EFatura.EFaturaWelvetoService.DocumentType appResp, string alias, string sessionID) {
            return base.Channel.sendApplicationResponseEx(out sendApplicationResponseExResultSpecified, appResp, alias, sessionID);
        }
        
        public int sendEArchiveDocument(out bool sendEArchiveDocumentResultSpecified, EFatura.EFaturaWelvetoService.DocumentType document, EFatura.EFaturaWelvetoService.EArchiveDocumentTypes docType, bool docTypeSpecified, bool isSigned, bool isSignedSpecified, string sessionID) {
            return base.Channel.sendEArchiveDocument(out sendEArchiveDocumentResultSpecified, document, docType, docTypeSpecified, isSigned, isSignedSpecified, sessionID);
        }
        
        public bool receiveDocument(out bool receiveDocumentResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID) {
            return base.Channel.receiveDocument(out receiveDocumentResultSpecified, out document, sessionID);
        }
        
        public int receiveDone(out bool receiveDoneResultSpecified, string fileID, string sessionID) {
            return base.Channel.receiveDone(out receiveDoneResultSpecified, fileID, sessionID);
        }
        
        public bool receiveInvoice(out bool receiveInvoiceResultSpecified, out EFatura.EFaturaWelvetoService.ElementType document, string sessionID) {
            return base.Channel.receiveInvoice(out receiveInvoiceResultSpecified, out document, sessionID);
        }
        
        public int receiveInvoiceDone(out bool receiveInvoiceDoneResultSpecified, string uuid, string sessionID) {
            return base.Channel.receiveInvoiceDone(out receiveInvoiceDoneResultSpecified, uuid, sessionID);
        }
        
        public bool receiveApplicationResponse(out bool receiveApplicationResponseResultSpecified, out EFatura.EFaturaWelvetoService.ElementType document, string sessionID) {
            return base.Channel.receiveApplicationResponse(out receiveApplicationResponseResultSpecified, out document, sessionID);
        }
        
        public int receiveApplicationResponseDone(out bool receiveApplicationResponseDoneResultSpecified, string uuid, string sessionID) {
            return base.Channel.receiveApplicationResponseDone(out receiveApplicationResponseDoneResultSpecified, uuid, sessionID);
        }
        
        public bool getApplicationResponse(out bool getApplicationResponseResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string envelopeID, string sessionID) {
            return base.Channel.getApplicationResponse(out getApplicationResponseResultSpecified, out document, envelopeID, sessionID);
        }
        
        public bool getInvoiceStatus(out bool getInvoiceStatusResultSpecified, out EFatura.EFaturaWelvetoService.InvoiceStatus status, out bool statusSpecified, out string statusDescription, out string envelopeId, string uuid, string sessionID) {
            return base.Channel.getInvoiceStatus(out getInvoiceStatusResultSpecified, out status, out statusSpecified, out statusDescription, out envelopeId, uuid, sessionID);
        }
        
        public bool getAppRespStatus(out bool getAppRespStatusResultSpecified, out EFatura.EFaturaWelvetoService.AppRespStatus status, out bool statusSpecified, out string statusDescription, out string envelopeId, string uuid, string sessionID) {
            return base.Channel.getAppRespStatus(out getAppRespStatusResultSpecified, out status, out statusSpecified, out statusDescription, out envelopeId, uuid, sessionID);
        }
        
        public string[] getEnvelopeList(System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, EFatura.EFaturaWelvetoService.SendRecvType opType, bool opTypeSpecified, string sessionID) {
            return base.Channel.getEnvelopeList(beginDate, beginDateSpecified, endDate, endDateSpecified, opType, opTypeSpecified, sessionID);
        }
        
        public EFatura.EFaturaWelvetoService.DocumentType getEnvelope(string envelopeID, string sessionID) {
            return base.Channel.getEnvelope(envelopeID, sessionID);
        }
        
        public string[] getInvoiceList(System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, EFatura.EFaturaWelvetoService.SendRecvType opType, bool opTypeSpecified, string sessionID) {
            return base.Channel.getInvoiceList(beginDate, beginDateSpecified, endDate, endDateSpecified, opType, opTypeSpecified, sessionID);
        }
        
        public EFatura.EFaturaWelvetoService.DocumentType getInvoice(string invoiceID, string sessionID) {
            return base.Channel.getInvoice(invoiceID, sessionID);
        }
        
        public EFatura.EFaturaWelvetoService.DocumentType getUserList(EFatura.EFaturaWelvetoService.LoginType login, EFatura.EFaturaWelvetoService.UserListType listType, bool listTypeSpecified) {
            return base.Channel.getUserList(login, listType, listTypeSpecified);
        }
        
        public bool getApprovalFlowList(out bool getApprovalFlowListResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID) {
            return base.Channel.getApprovalFlowList(out getApprovalFlowListResultSpecified, out document, sessionID);
        }
        
        public bool setApprovalFlowId(out bool setApprovalFlowIdResultSpecified, string invoiceUuid, int flowId, bool flowIdSpecified, string sessionID) {
            return base.Channel.setApprovalFlowId(out setApprovalFlowIdResultSpecified, invoiceUuid, flowId, flowIdSpecified, sessionID);
        }
        
        public bool getApprovalFlowRes(out bool getApprovalFlowResResultSpecified, out int flowRes, out bool flowResSpecified, out int flowAction, out bool flowActionSpecified, string invoiceUuid, int flowId, bool flowIdSpecified, string sessionID) {
            return base.Channel.getApprovalFlowRes(out getApprovalFlowResResultSpecified, out flowRes, out flowResSpecified, out flowAction, out flowActionSpecified, invoiceUuid, flowId, flowIdSpecified, sessionID);
        }
        
        public int getDocumentStatus(out bool respStatusSpecified, out int responseCode, out bool responseCodeSpecified, out string responseDesc, out string envelopeId, int docType, bool docTypeSpecified, string uuid, int relRef, bool relRefSpecified, string sessionID) {
            return base.Channel.getDocumentStatus(out respStatusSpecified, out responseCode, out responseCodeSpecified, out responseDesc, out envelopeId, docType, docTypeSpecified, uuid, relRef, relRefSpecified, sessionID);
        }
        
        public int getDocumentStatusEx(out bool respStatusSpecified, out int responseCode, out bool responseCodeSpecified, out string responseDesc, out string envelopeId, out System.DateTime currentDate, out bool currentDateSpecified, int docType, bool docTypeSpecified, string uuid, int relRef, bool relRefSpecified, string sessionID) {
            return base.Channel.getDocumentStatusEx(out respStatusSpecified, out responseCode, out responseCodeSpecified, out responseDesc, out envelopeId, out currentDate, out currentDateSpecified, docType, docTypeSpecified, uuid, relRef, relRefSpecified, sessionID);
        }
        
        public bool getEArchiveXslt(out bool getEArchiveXsltResultSpecified, out EFatura.EFaturaWelvetoService.DocumentType document, string sessionID) {
            return base.Channel.getEArchiveXslt(out getEArchiveXsltResultSpecified, out document, sessionID);
        }
        
        public int getInvoiceApplicationResponse(out bool getInvoiceApplicationResponseResultSpecified, string sessionID, string uuid) {
            return base.Channel.getInvoiceApplicationResponse(out getInvoiceApplicationResponseResultSpecified, sessionID, uuid);
        }
        
        public bool setApplicationResponseOption(out bool setApplicationResponseOptionResultSpecified, string sessionID, int option, bool optionSpecified) {
            return base.Channel.setApplicationResponseOption(out setApplicationResponseOptionResultSpecified, sessionID, option, optionSpecified);
        }
        
        public bool getEArchiveInvoicePdfData(out bool getEArchiveInvoicePdfDataResultSpecified, out byte[] pdfData, string sessionID, string uuid, bool allInvoicesOrJustSigned, bool allInvoicesOrJustSignedSpecified) {
            return base.Channel.getEArchiveInvoicePdfData(out getEArchiveInvoicePdfDataResultSpecified, out pdfData, sessionID, uuid, allInvoicesOrJustSigned, allInvoicesOrJustSignedSpecified);
        }
    }
}
