namespace Dorlevel.HR.Business.BriteFen_Service
{
    using System.Data;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;


    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="InsertSaveFileSignInfoRecForMSign", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsertSaveFileSignInfoRecForMSignRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string tblName;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int saveFileRef;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] blobLDATA;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public InsertSaveFileSignInfoRecForMSignRequest() {
        }

        public InsertSaveFileSignInfoRecForMSignRequest(string authString, string tblName, int saveFileRef, byte[] blobLDATA, string internalParam) {
            this.authString = authString;
            this.tblName = tblName;
            this.saveFileRef = saveFileRef;
            this.blobLDATA = blobLDATA;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="InsertSaveFileSignInfoRecForMSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsertSaveFileSignInfoRecForMSignResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool InsertSaveFileSignInfoRecForMSignResult;

        public InsertSaveFileSignInfoRecForMSignResponse() {
        }

        public InsertSaveFileSignInfoRecForMSignResponse(bool InsertSaveFileSignInfoRecForMSignResult) {
            this.InsertSaveFileSignInfoRecForMSignResult = InsertSaveFileSignInfoRecForMSignResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RetrieveDataSetFromSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveDataSetFromSQLRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string strSQL;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public RetrieveDataSetFromSQLRequest() {
        }

        public RetrieveDataSetFromSQLRequest(string authString, string strSQL, string internalParam) {
            this.authString = authString;
            this.strSQL = strSQL;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RetrieveDataSetFromSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveDataSetFromSQLResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet RetrieveDataSetFromSQLResult;

        public RetrieveDataSetFromSQLResponse() {
        }

        public RetrieveDataSetFromSQLResponse(System.Data.DataSet RetrieveDataSetFromSQLResult) {
            this.RetrieveDataSetFromSQLResult = RetrieveDataSetFromSQLResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RetrieveDBType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveDBTypeRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public RetrieveDBTypeRequest() {
        }

        public RetrieveDBTypeRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="RetrieveDBTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetrieveDBTypeResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServerTypes RetrieveDBTypeResult;

        public RetrieveDBTypeResponse() {
        }

        public RetrieveDBTypeResponse(ServerTypes RetrieveDBTypeResult) {
            this.RetrieveDBTypeResult = RetrieveDBTypeResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ExecuteLockOperation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecuteLockOperationRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short procType;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string lockStr1;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string lockStr2;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public ExecuteLockOperationRequest() {
        }

        public ExecuteLockOperationRequest(string authString, short procType, string lockStr1, string lockStr2, string internalParam) {
            this.authString = authString;
            this.procType = procType;
            this.lockStr1 = lockStr1;
            this.lockStr2 = lockStr2;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ExecuteLockOperationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecuteLockOperationResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ExecuteLockOperationResult;

        public ExecuteLockOperationResponse() {
        }

        public ExecuteLockOperationResponse(bool ExecuteLockOperationResult) {
            this.ExecuteLockOperationResult = ExecuteLockOperationResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ExecuteLogOperation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecuteLogOperationRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string logStr1;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string logStr2;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public ExecuteLogOperationRequest() {
        }

        public ExecuteLogOperationRequest(string authString, string logStr1, string logStr2, string internalParam) {
            this.authString = authString;
            this.logStr1 = logStr1;
            this.logStr2 = logStr2;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ExecuteLogOperationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExecuteLogOperationResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ExecuteLogOperationResult;

        public ExecuteLogOperationResponse() {
        }

        public ExecuteLogOperationResponse(bool ExecuteLogOperationResult) {
            this.ExecuteLogOperationResult = ExecuteLogOperationResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataCreate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataCreateRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int dataType;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public short recTyp;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string xmlStr;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string rootKey;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public DataCreateRequest() {
        }

        public DataCreateRequest(string authString, int dataType, short recTyp, string xmlStr, string rootKey, string internalParam) {
            this.authString = authString;
            this.dataType = dataType;
            this.recTyp = recTyp;
            this.xmlStr = xmlStr;
            this.rootKey = rootKey;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataCreateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataCreateResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int DataCreateResult;

        public DataCreateResponse() {
        }

        public DataCreateResponse(int DataCreateResult) {
            this.DataCreateResult = DataCreateResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataDelete", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataDeleteRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int dataType;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int dataRef;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public DataDeleteRequest() {
        }

        public DataDeleteRequest(string authString, int dataType, int dataRef, string internalParam) {
            this.authString = authString;
            this.dataType = dataType;
            this.dataRef = dataRef;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataDeleteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataDeleteResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool DataDeleteResult;

        public DataDeleteResponse() {
        }

        public DataDeleteResponse(bool DataDeleteResult) {
            this.DataDeleteResult = DataDeleteResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataRetrieve", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataRetrieveRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int dataRef;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int dataType;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short recTyp;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string rootKey;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public DataRetrieveRequest() {
        }

        public DataRetrieveRequest(string authString, int dataRef, int dataType, short recTyp, string rootKey, string internalParam) {
            this.authString = authString;
            this.dataRef = dataRef;
            this.dataType = dataType;
            this.recTyp = recTyp;
            this.rootKey = rootKey;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DataRetrieveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DataRetrieveResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string DataRetrieveResult;

        public DataRetrieveResponse() {
        }

        public DataRetrieveResponse(string DataRetrieveResult) {
            this.DataRetrieveResult = DataRetrieveResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetUserCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserCountRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public GetUserCountRequest() {
        }

        public GetUserCountRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetUserCountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserCountResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetUserCountResult;

        public GetUserCountResponse() {
        }

        public GetUserCountResponse(int GetUserCountResult) {
            this.GetUserCountResult = GetUserCountResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetPersonCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersonCountRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public GetPersonCountRequest() {
        }

        public GetPersonCountRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetPersonCountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPersonCountResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetPersonCountResult;

        public GetPersonCountResponse() {
        }

        public GetPersonCountResponse(int GetPersonCountResult) {
            this.GetPersonCountResult = GetPersonCountResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ChangeDataEntryTreeXMLAccRight", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ChangeDataEntryTreeXMLAccRightRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string sourceXML;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public ChangeDataEntryTreeXMLAccRightRequest() {
        }

        public ChangeDataEntryTreeXMLAccRightRequest(string authString, string sourceXML, string internalParam) {
            this.authString = authString;
            this.sourceXML = sourceXML;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ChangeDataEntryTreeXMLAccRightResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ChangeDataEntryTreeXMLAccRightResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string ChangeDataEntryTreeXMLAccRightResult;

        public ChangeDataEntryTreeXMLAccRightResponse() {
        }

        public ChangeDataEntryTreeXMLAccRightResponse(string ChangeDataEntryTreeXMLAccRightResult) {
            this.ChangeDataEntryTreeXMLAccRightResult = ChangeDataEntryTreeXMLAccRightResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UserHasModule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UserHasModuleRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int tag;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public UserHasModuleRequest() {
        }

        public UserHasModuleRequest(string authString, int tag, string internalParam) {
            this.authString = authString;
            this.tag = tag;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UserHasModuleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UserHasModuleResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UserHasModuleResult;

        public UserHasModuleResponse() {
        }

        public UserHasModuleResponse(bool UserHasModuleResult) {
            this.UserHasModuleResult = UserHasModuleResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="IsRightGroupReportOnly", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsRightGroupReportOnlyRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public IsRightGroupReportOnlyRequest() {
        }

        public IsRightGroupReportOnlyRequest(string authString, string internalParam) {
            this.authString = authString;
            this.internalParam = internalParam;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="IsRightGroupReportOnlyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsRightGroupReportOnlyResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsRightGroupReportOnlyResult;

        public IsRightGroupReportOnlyResponse() {
        }

        public IsRightGroupReportOnlyResponse(bool IsRightGroupReportOnlyResult) {
            this.IsRightGroupReportOnlyResult = IsRightGroupReportOnlyResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="HasPersonRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HasPersonRightsRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public string _authString;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public short moduleID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int lRef;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public short transType;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public string internalParam;

        public HasPersonRightsRequest() {
        }

        public HasPersonRightsRequest(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            this._authString = _authString;
            this.moduleID = moduleID;
            this.lRef = lRef;
            this.transType = transType;
            this.internalParam = internalParam;
        }
    }
}
