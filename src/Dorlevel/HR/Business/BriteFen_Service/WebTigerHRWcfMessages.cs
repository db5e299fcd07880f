// The message contracts of the WebTigerHRWcf operations that the generated client (WebTigerHRWcfClient) wraps, completed from its wrapper methods.
namespace Dorlevel.HR.Business.BriteFen_Service {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LUserAuthLogin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LUserAuthLoginRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short progType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int language;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string description;
        
        public LUserAuthLoginRequest() {
        }
        
        public LUserAuthLoginRequest(string userName, string password, short progType, int language, string description) {
            this.userName = userName;
            this.password = password;
            this.progType = progType;
            this.language = language;
            this.description = description;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LUserAuthLoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LUserAuthLoginResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LUserAuthLoginResult;
        
        public LUserAuthLoginResponse() {
        }
        
        public LUserAuthLoginResponse(string LUserAuthLoginResult) {
            this.LUserAuthLoginResult = LUserAuthLoginResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LUserAuthLogout", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LUserAuthLogoutRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        public LUserAuthLogoutRequest() {
        }
        
        public LUserAuthLogoutRequest(string authString) {
            this.authString = authString;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LUserAuthLogoutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LUserAuthLogoutResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LUserAuthLogoutResult;
        
        public LUserAuthLogoutResponse() {
        }
        
        public LUserAuthLogoutResponse(string LUserAuthLogoutResult) {
            this.LUserAuthLogoutResult = LUserAuthLogoutResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncryptString", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EncryptStringRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public EncryptStringRequest() {
        }
        
        public EncryptStringRequest(string authString, string password, string internalParam) {
            this.authString = authString;
            this.password = password;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncryptStringResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EncryptStringResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string EncryptStringResult;
        
        public EncryptStringResponse() {
        }
        
        public EncryptStringResponse(string EncryptStringResult) {
            this.EncryptStringResult = EncryptStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DecryptString", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DecryptStringRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public DecryptStringRequest() {
        }
        
        public DecryptStringRequest(string authString, string password, string internalParam) {
            this.authString = authString;
            this.password = password;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DecryptStringResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DecryptStringResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string DecryptStringResult;
        
        public DecryptStringResponse() {
        }
        
        public DecryptStringResponse(string DecryptStringResult) {
            this.DecryptStringResult = DecryptStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportNavTreeXml", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportNavTreeXmlRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        public GetReportNavTreeXmlRequest() {
        }
        
        public GetReportNavTreeXmlRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportNavTreeXmlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportNavTreeXmlResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetReportNavTreeXmlResult;
        
        public GetReportNavTreeXmlResponse() {
        }
        
        public GetReportNavTreeXmlResponse(string GetReportNavTreeXmlResult) {
            this.GetReportNavTreeXmlResult = GetReportNavTreeXmlResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportFilterDetailXml", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportFilterDetailXmlRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int reportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public GetReportFilterDetailXmlRequest() {
        }
        
        public GetReportFilterDetailXmlRequest(string authString, int reportID, string internalParam) {
            this.authString = authString;
            this.reportID = reportID;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportFilterDetailXmlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportFilterDetailXmlResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetReportFilterDetailXmlResult;
        
        public GetReportFilterDetailXmlResponse() {
        }
        
        public GetReportFilterDetailXmlResponse(string GetReportFilterDetailXmlResult) {
            this.GetReportFilterDetailXmlResult = GetReportFilterDetailXmlResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportSavedFilters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportSavedFiltersRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int reportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public GetReportSavedFiltersRequest() {
        }
        
        public GetReportSavedFiltersRequest(string authString, int reportID, string internalParam) {
            this.authString = authString;
            this.reportID = reportID;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportSavedFiltersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportSavedFiltersResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetReportSavedFiltersResult;
        
        public GetReportSavedFiltersResponse() {
        }
        
        public GetReportSavedFiltersResponse(string GetReportSavedFiltersResult) {
            this.GetReportSavedFiltersResult = GetReportSavedFiltersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportCustLayouts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportCustLayoutsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int reportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public GetReportCustLayoutsRequest() {
        }
        
        public GetReportCustLayoutsRequest(string authString, int reportID, string internalParam) {
            this.authString = authString;
            this.reportID = reportID;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportCustLayoutsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportCustLayoutsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetReportCustLayoutsResult;
        
        public GetReportCustLayoutsResponse() {
        }
        
        public GetReportCustLayoutsResponse(string GetReportCustLayoutsResult) {
            this.GetReportCustLayoutsResult = GetReportCustLayoutsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportSavedFiltersDetail", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportSavedFiltersDetailRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int reportID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int savedFilterRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        public GetReportSavedFiltersDetailRequest() {
        }
        
        public GetReportSavedFiltersDetailRequest(string authString, int reportID, int savedFilterRef, string internalParam) {
            this.authString = authString;
            this.reportID = reportID;
            this.savedFilterRef = savedFilterRef;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportSavedFiltersDetailResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportSavedFiltersDetailResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetReportSavedFiltersDetailResult;
        
        public GetReportSavedFiltersDetailResponse() {
        }
        
        public GetReportSavedFiltersDetailResponse(string GetReportSavedFiltersDetailResult) {
            this.GetReportSavedFiltersDetailResult = GetReportSavedFiltersDetailResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelfReportCheck", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SelfReportCheckRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        public SelfReportCheckRequest() {
        }
        
        public SelfReportCheckRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelfReportCheckResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SelfReportCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SelfReportCheckResult;
        
        public SelfReportCheckResponse() {
        }
        
        public SelfReportCheckResponse(bool SelfReportCheckResult) {
            this.SelfReportCheckResult = SelfReportCheckResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasRightPerfEvalGrpCodeLine", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasRightPerfEvalGrpCodeLineRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        public HasRightPerfEvalGrpCodeLineRequest() {
        }
        
        public HasRightPerfEvalGrpCodeLineRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasRightPerfEvalGrpCodeLineResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasRightPerfEvalGrpCodeLineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasRightPerfEvalGrpCodeLineResult;
        
        public HasRightPerfEvalGrpCodeLineResponse() {
        }
        
        public HasRightPerfEvalGrpCodeLineResponse(bool HasRightPerfEvalGrpCodeLineResult) {
            this.HasRightPerfEvalGrpCodeLineResult = HasRightPerfEvalGrpCodeLineResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrepareReportWithFilters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PrepareReportWithFiltersRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int reportID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int reportDevice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int custDsgRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string filterDetailXml;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string filePath;
        
        public PrepareReportWithFiltersRequest() {
        }
        
        public PrepareReportWithFiltersRequest(string authString, int reportID, int reportDevice, int custDsgRef, string filterDetailXml, string filePath) {
            this.authString = authString;
            this.reportID = reportID;
            this.reportDevice = reportDevice;
            this.custDsgRef = custDsgRef;
            this.filterDetailXml = filterDetailXml;
            this.filePath = filePath;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PrepareReportWithFiltersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PrepareReportWithFiltersResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] PrepareReportWithFiltersResult;
        
        public PrepareReportWithFiltersResponse() {
        }
        
        public PrepareReportWithFiltersResponse(byte[] PrepareReportWithFiltersResult) {
            this.PrepareReportWithFiltersResult = PrepareReportWithFiltersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecSQLCommandForMSign", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecSQLCommandForMSignRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sqlCommand;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public ExecSQLCommandForMSignRequest() {
        }
        
        public ExecSQLCommandForMSignRequest(string authString, string sqlCommand, string internalParam) {
            this.authString = authString;
            this.sqlCommand = sqlCommand;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecSQLCommandForMSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecSQLCommandForMSignResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ExecSQLCommandForMSignResult;
        
        public ExecSQLCommandForMSignResponse() {
        }
        
        public ExecSQLCommandForMSignResponse(bool ExecSQLCommandForMSignResult) {
            this.ExecSQLCommandForMSignResult = ExecSQLCommandForMSignResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPersonRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersonRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasPersonRightsResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int[] selectedTabs;
        
        public HasPersonRightsResponse() {
        }
        
        public HasPersonRightsResponse(bool HasPersonRightsResult, int[] selectedTabs) {
            this.HasPersonRightsResult = HasPersonRightsResult;
            this.selectedTabs = selectedTabs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFamilyRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasFamilyRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasFamilyRightsRequest() {
        }
        
        public HasFamilyRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFamilyRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasFamilyRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasFamilyRightsResult;
        
        public HasFamilyRightsResponse() {
        }
        
        public HasFamilyRightsResponse(bool HasFamilyRightsResult) {
            this.HasFamilyRightsResult = HasFamilyRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasCareerSuggRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasCareerSuggRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int personRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasCareerSuggRightsRequest() {
        }
        
        public HasCareerSuggRightsRequest(string _authString, short moduleID, int personRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.personRef = personRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasCareerSuggRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasCareerSuggRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasCareerSuggRightsResult;
        
        public HasCareerSuggRightsResponse() {
        }
        
        public HasCareerSuggRightsResponse(bool HasCareerSuggRightsResult) {
            this.HasCareerSuggRightsResult = HasCareerSuggRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPersonRequestRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersonRequestRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int AnLRef;
        
        public HasPersonRequestRightsRequest() {
        }
        
        public HasPersonRequestRightsRequest(string _authString, short moduleID, short transType, string internalParam, int AnLRef) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.transType = transType;
            this.internalParam = internalParam;
            this.AnLRef = AnLRef;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPersonRequestRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersonRequestRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasPersonRequestRightsResult;
        
        public HasPersonRequestRightsResponse() {
        }
        
        public HasPersonRequestRightsResponse(bool HasPersonRequestRightsResult) {
            this.HasPersonRequestRightsResult = HasPersonRequestRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasCareerPlanRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasCareerPlanRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int personRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short status;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasCareerPlanRightsRequest() {
        }
        
        public HasCareerPlanRightsRequest(string _authString, short moduleID, int personRef, short transType, short status, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.personRef = personRef;
            this.transType = transType;
            this.status = status;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasCareerPlanRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasCareerPlanRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasCareerPlanRightsResult;
        
        public HasCareerPlanRightsResponse() {
        }
        
        public HasCareerPlanRightsResponse(bool HasCareerPlanRightsResult) {
            this.HasCareerPlanRightsResult = HasCareerPlanRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasProjectPlanRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasProjectPlanRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int personRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int AnLRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool isMember;
        
        public HasProjectPlanRightsRequest() {
        }
        
        public HasProjectPlanRightsRequest(string _authString, short moduleID, int personRef, short transType, string internalParam, int AnLRef, bool isMember) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.personRef = personRef;
            this.transType = transType;
            this.internalParam = internalParam;
            this.AnLRef = AnLRef;
            this.isMember = isMember;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasProjectPlanRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasProjectPlanRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasProjectPlanRightsResult;
        
        public HasProjectPlanRightsResponse() {
        }
        
        public HasProjectPlanRightsResponse(bool HasProjectPlanRightsResult) {
            this.HasProjectPlanRightsResult = HasProjectPlanRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAppProjectRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAppProjectRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        public HasAppProjectRightsRequest() {
        }
        
        public HasAppProjectRightsRequest(string _authString, short moduleID, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasAppProjectRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasAppProjectRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasAppProjectRightsResult;
        
        public HasAppProjectRightsResponse() {
        }
        
        public HasAppProjectRightsResponse(bool HasAppProjectRightsResult) {
            this.HasAppProjectRightsResult = HasAppProjectRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasOtherPersonRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasOtherPersonRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string tableAlias;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasOtherPersonRightsRequest() {
        }
        
        public HasOtherPersonRightsRequest(string _authString, short moduleID, string tableAlias, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.tableAlias = tableAlias;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasOtherPersonRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasOtherPersonRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasOtherPersonRightsResult;
        
        public HasOtherPersonRightsResponse() {
        }
        
        public HasOtherPersonRightsResponse(bool HasOtherPersonRightsResult) {
            this.HasOtherPersonRightsResult = HasOtherPersonRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPerfCriteriaRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPerfCriteriaRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int personRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public HasPerfCriteriaRightsRequest() {
        }
        
        public HasPerfCriteriaRightsRequest(string _authString, short moduleID, int lRef, int personRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.personRef = personRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasPerfCriteriaRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPerfCriteriaRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasPerfCriteriaRightsResult;
        
        public HasPerfCriteriaRightsResponse() {
        }
        
        public HasPerfCriteriaRightsResponse(bool HasPerfCriteriaRightsResult) {
            this.HasPerfCriteriaRightsResult = HasPerfCriteriaRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasLoanReqRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasLoanReqRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasLoanReqRightsRequest() {
        }
        
        public HasLoanReqRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasLoanReqRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasLoanReqRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasLoanReqRightsResult;
        
        public HasLoanReqRightsResponse() {
        }
        
        public HasLoanReqRightsResponse(bool HasLoanReqRightsResult) {
            this.HasLoanReqRightsResult = HasLoanReqRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRegRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRegRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasTrainingRegRightsRequest() {
        }
        
        public HasTrainingRegRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRegRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRegRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasTrainingRegRightsResult;
        
        public HasTrainingRegRightsResponse() {
        }
        
        public HasTrainingRegRightsResponse(bool HasTrainingRegRightsResult) {
            this.HasTrainingRegRightsResult = HasTrainingRegRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRecordRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRecordRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasTrainingRecordRightsRequest() {
        }
        
        public HasTrainingRecordRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRecordRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRecordRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasTrainingRecordRightsResult;
        
        public HasTrainingRecordRightsResponse() {
        }
        
        public HasTrainingRecordRightsResponse(bool HasTrainingRecordRightsResult) {
            this.HasTrainingRecordRightsResult = HasTrainingRecordRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRequestRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRequestRightsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public HasTrainingRequestRightsRequest() {
        }
        
        public HasTrainingRequestRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasTrainingRequestRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasTrainingRequestRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasTrainingRequestRightsResult;
        
        public HasTrainingRequestRightsResponse() {
        }
        
        public HasTrainingRequestRightsResponse(bool HasTrainingRequestRightsResult) {
            this.HasTrainingRequestRightsResult = HasTrainingRequestRightsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanGSorumPerfSeeAllEvalLines", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanGSorumPerfSeeAllEvalLinesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        public CanGSorumPerfSeeAllEvalLinesRequest() {
        }
        
        public CanGSorumPerfSeeAllEvalLinesRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanGSorumPerfSeeAllEvalLinesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CanGSorumPerfSeeAllEvalLinesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CanGSorumPerfSeeAllEvalLinesResult;
        
        public CanGSorumPerfSeeAllEvalLinesResponse() {
        }
        
        public CanGSorumPerfSeeAllEvalLinesResponse(bool CanGSorumPerfSeeAllEvalLinesResult) {
            this.CanGSorumPerfSeeAllEvalLinesResult = CanGSorumPerfSeeAllEvalLinesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveFilterCondString", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveFilterCondStringRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string _authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short queryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short moduleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        public RetrieveFilterCondStringRequest() {
        }
        
        public RetrieveFilterCondStringRequest(string _authString, short queryID, short moduleID, string internalParam) {
            this._authString = _authString;
            this.queryID = queryID;
            this.moduleID = moduleID;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveFilterCondStringResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveFilterCondStringResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RetrieveFilterCondStringResult;
        
        public RetrieveFilterCondStringResponse() {
        }
        
        public RetrieveFilterCondStringResponse(string RetrieveFilterCondStringResult) {
            this.RetrieveFilterCondStringResult = RetrieveFilterCondStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonVacDays", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersonVacDaysRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int perRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int actTyp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int periodTyp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int d;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int m;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int y;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string internalParam;
        
        public GetPersonVacDaysRequest() {
        }
        
        public GetPersonVacDaysRequest(string authString, int perRef, int actTyp, int periodTyp, int d, int m, int y, string internalParam) {
            this.authString = authString;
            this.perRef = perRef;
            this.actTyp = actTyp;
            this.periodTyp = periodTyp;
            this.d = d;
            this.m = m;
            this.y = y;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonVacDaysResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersonVacDaysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public double GetPersonVacDaysResult;
        
        public GetPersonVacDaysResponse() {
        }
        
        public GetPersonVacDaysResponse(double GetPersonVacDaysResult) {
            this.GetPersonVacDaysResult = GetPersonVacDaysResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebDefaultLayout", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWebDefaultLayoutRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int repId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public GetWebDefaultLayoutRequest() {
        }
        
        public GetWebDefaultLayoutRequest(string authString, int repId, string internalParam) {
            this.authString = authString;
            this.repId = repId;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebDefaultLayoutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWebDefaultLayoutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetWebDefaultLayoutResult;
        
        public GetWebDefaultLayoutResponse() {
        }
        
        public GetWebDefaultLayoutResponse(int GetWebDefaultLayoutResult) {
            this.GetWebDefaultLayoutResult = GetWebDefaultLayoutResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersVacDaysDet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersVacDaysDetRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int perRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int actTyp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int periodTyp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int d;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int m;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int y;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string internalParam;
        
        public GetPersVacDaysDetRequest() {
        }
        
        public GetPersVacDaysDetRequest(string authString, int perRef, int actTyp, int periodTyp, int d, int m, int y, string internalParam) {
            this.authString = authString;
            this.perRef = perRef;
            this.actTyp = actTyp;
            this.periodTyp = periodTyp;
            this.d = d;
            this.m = m;
            this.y = y;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersVacDaysDetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersVacDaysDetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public double GetPersVacDaysDetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public double totVacNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public double addVacNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public double delVacNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public double actVacNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public double curVacNumber;
        
        public GetPersVacDaysDetResponse() {
        }
        
        public GetPersVacDaysDetResponse(double GetPersVacDaysDetResult, double totVacNumber, double addVacNumber, double delVacNumber, double actVacNumber, double curVacNumber) {
            this.GetPersVacDaysDetResult = GetPersVacDaysDetResult;
            this.totVacNumber = totVacNumber;
            this.addVacNumber = addVacNumber;
            this.delVacNumber = delVacNumber;
            this.actVacNumber = actVacNumber;
            this.curVacNumber = curVacNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIndexedStr", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetIndexedStrRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int resID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int index;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        public GetIndexedStrRequest() {
        }
        
        public GetIndexedStrRequest(string authString, int resID, int index, string internalParam) {
            this.authString = authString;
            this.resID = resID;
            this.index = index;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIndexedStrResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetIndexedStrResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetIndexedStrResult;
        
        public GetIndexedStrResponse() {
        }
        
        public GetIndexedStrResponse(string GetIndexedStrResult) {
            this.GetIndexedStrResult = GetIndexedStrResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStringList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetStringListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int resID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public GetStringListRequest() {
        }
        
        public GetStringListRequest(string authString, int resID, string internalParam) {
            this.authString = authString;
            this.resID = resID;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStringListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetStringListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public StringListItem[] GetStringListResult;
        
        public GetStringListResponse() {
        }
        
        public GetStringListResponse(StringListItem[] GetStringListResult) {
            this.GetStringListResult = GetStringListResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormManFlds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFormManFldsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int firmNr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int moduleNr;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool firmCheck;
        
        public GetFormManFldsRequest() {
        }
        
        public GetFormManFldsRequest(string authString, int firmNr, int moduleNr, string internalParam, bool firmCheck) {
            this.authString = authString;
            this.firmNr = firmNr;
            this.moduleNr = moduleNr;
            this.internalParam = internalParam;
            this.firmCheck = firmCheck;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormManFldsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFormManFldsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetFormManFldsResult;
        
        public GetFormManFldsResponse() {
        }
        
        public GetFormManFldsResponse(string GetFormManFldsResult) {
            this.GetFormManFldsResult = GetFormManFldsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PayPerdRefresh", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PayPerdRefreshRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int firmNr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int locNr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime perdBeg;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string internalParam;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string speCodeFiltBeg;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string speCodeFiltEnd;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string expCentFiltBeg;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string expCentFiltEnd;
        
        public PayPerdRefreshRequest() {
        }
        
        public PayPerdRefreshRequest(string authString, int firmNr, int locNr, System.DateTime perdBeg, string internalParam, string speCodeFiltBeg, string speCodeFiltEnd, string expCentFiltBeg, string expCentFiltEnd) {
            this.authString = authString;
            this.firmNr = firmNr;
            this.locNr = locNr;
            this.perdBeg = perdBeg;
            this.internalParam = internalParam;
            this.speCodeFiltBeg = speCodeFiltBeg;
            this.speCodeFiltEnd = speCodeFiltEnd;
            this.expCentFiltBeg = expCentFiltBeg;
            this.expCentFiltEnd = expCentFiltEnd;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PayPerdRefreshResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PayPerdRefreshResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool PayPerdRefreshResult;
        
        public PayPerdRefreshResponse() {
        }
        
        public PayPerdRefreshResponse(bool PayPerdRefreshResult) {
            this.PayPerdRefreshResult = PayPerdRefreshResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsIdTCStructValid", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsIdTCStructValidRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string IdTC;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public IsIdTCStructValidRequest() {
        }
        
        public IsIdTCStructValidRequest(string authString, string IdTC, string internalParam) {
            this.authString = authString;
            this.IdTC = IdTC;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsIdTCStructValidResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsIdTCStructValidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsIdTCStructValidResult;
        
        public IsIdTCStructValidResponse() {
        }
        
        public IsIdTCStructValidResponse(bool IsIdTCStructValidResult) {
            this.IsIdTCStructValidResult = IsIdTCStructValidResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsIdTCValid", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsIdTCValidRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string IdTC;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string name;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string surname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int birthYear;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public IsIdTCValidRequest() {
        }
        
        public IsIdTCValidRequest(string authString, string IdTC, string name, string surname, int birthYear, string internalParam) {
            this.authString = authString;
            this.IdTC = IdTC;
            this.name = name;
            this.surname = surname;
            this.birthYear = birthYear;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsIdTCValidResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsIdTCValidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int IsIdTCValidResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string msg;
        
        public IsIdTCValidResponse() {
        }
        
        public IsIdTCValidResponse(int IsIdTCValidResult, string msg) {
            this.IsIdTCValidResult = IsIdTCValidResult;
            this.msg = msg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHRConfirmResult", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHRConfirmResultRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short paramNr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short firmNr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short locNr;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string extText;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string internalParam;
        
        public GetHRConfirmResultRequest() {
        }
        
        public GetHRConfirmResultRequest(string authString, short paramNr, short firmNr, short locNr, string extText, string internalParam) {
            this.authString = authString;
            this.paramNr = paramNr;
            this.firmNr = firmNr;
            this.locNr = locNr;
            this.extText = extText;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHRConfirmResultResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetHRConfirmResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetHRConfirmResultResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string warnText;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool warned;
        
        public GetHRConfirmResultResponse() {
        }
        
        public GetHRConfirmResultResponse(int GetHRConfirmResultResult, string warnText, bool warned) {
            this.GetHRConfirmResultResult = GetHRConfirmResultResult;
            this.warnText = warnText;
            this.warned = warned;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFlag", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasFlagRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int flagNr;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string internalParam;
        
        public HasFlagRequest() {
        }
        
        public HasFlagRequest(string authString, int flagNr, string internalParam) {
            this.authString = authString;
            this.flagNr = flagNr;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFlagResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasFlagResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool HasFlagResult;
        
        public HasFlagResponse() {
        }
        
        public HasFlagResponse(bool HasFlagResult) {
            this.HasFlagResult = HasFlagResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyPhoneBook", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompanyPhoneBookRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        public GetCompanyPhoneBookRequest() {
        }
        
        public GetCompanyPhoneBookRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyPhoneBookResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompanyPhoneBookResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CompanyContactItem[] GetCompanyPhoneBookResult;
        
        public GetCompanyPhoneBookResponse() {
        }
        
        public GetCompanyPhoneBookResponse(CompanyContactItem[] GetCompanyPhoneBookResult) {
            this.GetCompanyPhoneBookResult = GetCompanyPhoneBookResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnnouncements", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAnnouncementsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short day;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short month;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short year;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int perRef;
        
        public GetAnnouncementsRequest() {
        }
        
        public GetAnnouncementsRequest(string authString, string internalParam, short day, short month, short year, int perRef) {
            this.authString = authString;
            this.internalParam = internalParam;
            this.day = day;
            this.month = month;
            this.year = year;
            this.perRef = perRef;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnnouncementsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAnnouncementsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AnnoucementItem[] GetAnnouncementsResult;
        
        public GetAnnouncementsResponse() {
        }
        
        public GetAnnouncementsResponse(AnnoucementItem[] GetAnnouncementsResult) {
            this.GetAnnouncementsResult = GetAnnouncementsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAnnouncement", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAnnouncementRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string authString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string internalParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int perRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string exp;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string content;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime begDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool del;
        
        public SetAnnouncementRequest() {
        }
        
        public SetAnnouncementRequest(string authString, string internalParam, int lRef, int perRef, string exp, string content, System.DateTime begDate, System.DateTime endDate, bool del) {
            this.authString = authString;
            this.internalParam = internalParam;
            this.lRef = lRef;
            this.perRef = perRef;
            this.exp = exp;
            this.content = content;
            this.begDate = begDate;
            this.endDate = endDate;
            this.del = del;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAnnouncementResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAnnouncementResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAnnouncementResult;
        
        public SetAnnouncementResponse() {
        }
        
        public SetAnnouncementResponse(bool SetAnnouncementResult) {
            this.SetAnnouncementResult = SetAnnouncementResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestSvcAccess", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TestSvcAccessRequest {
        
        public TestSvcAccessRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestSvcAccessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TestSvcAccessResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string TestSvcAccessResult;
        
        public TestSvcAccessResponse() {
        }
        
        public TestSvcAccessResponse(string TestSvcAccessResult) {
            this.TestSvcAccessResult = TestSvcAccessResult;
        }
    }
}
