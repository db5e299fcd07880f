#pragma warning disable 1591

namespace Dorlevel.HR.Business.BriteFen_Service {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebTigerHRWcfClient : System.ServiceModel.ClientBase<IWebTigerHRWcf>, IWebTigerHRWcf {
        public WebTigerHRWcfClient() {
        }
        public WebTigerHRWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public WebTigerHRWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public WebTigerHRWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public WebTigerHRWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LUserAuthLoginResponse IWebTigerHRWcf.LUserAuthLogin(LUserAuthLoginRequest request) {
            return base.Channel.LUserAuthLogin(request);
        }
        
        public string LUserAuthLogin(string userName, string password, short progType, int language, string description) {
            LUserAuthLoginRequest inValue = new LUserAuthLoginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.progType = progType;
            inValue.language = language;
            inValue.description = description;
            LUserAuthLoginResponse retVal = ((IWebTigerHRWcf)(this)).LUserAuthLogin(inValue);
            return retVal.LUserAuthLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LUserAuthLogoutResponse IWebTigerHRWcf.LUserAuthLogout(LUserAuthLogoutRequest request) {
            return base.Channel.LUserAuthLogout(request);
        }
        
        public string LUserAuthLogout(string authString) {
            LUserAuthLogoutRequest inValue = new LUserAuthLogoutRequest();
            inValue.authString = authString;
            LUserAuthLogoutResponse retVal = ((IWebTigerHRWcf)(this)).LUserAuthLogout(inValue);
            return retVal.LUserAuthLogoutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EncryptStringResponse IWebTigerHRWcf.EncryptString(EncryptStringRequest request) {
            return base.Channel.EncryptString(request);
        }
        
        public string EncryptString(string authString, string password, string internalParam) {
            EncryptStringRequest inValue = new EncryptStringRequest();
            inValue.authString = authString;
            inValue.password = password;
            inValue.internalParam = internalParam;
            EncryptStringResponse retVal = ((IWebTigerHRWcf)(this)).EncryptString(inValue);
            return retVal.EncryptStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DecryptStringResponse IWebTigerHRWcf.DecryptString(DecryptStringRequest request) {
            return base.Channel.DecryptString(request);
        }
        
        public string DecryptString(string authString, string password, string internalParam) {
            DecryptStringRequest inValue = new DecryptStringRequest();
            inValue.authString = authString;
            inValue.password = password;
            inValue.internalParam = internalParam;
            DecryptStringResponse retVal = ((IWebTigerHRWcf)(this)).DecryptString(inValue);
            return retVal.DecryptStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportNavTreeXmlResponse IWebTigerHRWcf.GetReportNavTreeXml(GetReportNavTreeXmlRequest request) {
            return base.Channel.GetReportNavTreeXml(request);
        }
        
        public string GetReportNavTreeXml(string authString, string internalParam) {
            GetReportNavTreeXmlRequest inValue = new GetReportNavTreeXmlRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            GetReportNavTreeXmlResponse retVal = ((IWebTigerHRWcf)(this)).GetReportNavTreeXml(inValue);
            return retVal.GetReportNavTreeXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportFilterDetailXmlResponse IWebTigerHRWcf.GetReportFilterDetailXml(GetReportFilterDetailXmlRequest request) {
            return base.Channel.GetReportFilterDetailXml(request);
        }
        
        public string GetReportFilterDetailXml(string authString, int reportID, string internalParam) {
            GetReportFilterDetailXmlRequest inValue = new GetReportFilterDetailXmlRequest();
            inValue.authString = authString;
            inValue.reportID = reportID;
            inValue.internalParam = internalParam;
            GetReportFilterDetailXmlResponse retVal = ((IWebTigerHRWcf)(this)).GetReportFilterDetailXml(inValue);
            return retVal.GetReportFilterDetailXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportSavedFiltersResponse IWebTigerHRWcf.GetReportSavedFilters(GetReportSavedFiltersRequest request) {
            return base.Channel.GetReportSavedFilters(request);
        }
        
        public string GetReportSavedFilters(string authString, int reportID, string internalParam) {
            GetReportSavedFiltersRequest inValue = new GetReportSavedFiltersRequest();
            inValue.authString = authString;
            inValue.reportID = reportID;
            inValue.internalParam = internalParam;
            GetReportSavedFiltersResponse retVal = ((IWebTigerHRWcf)(this)).GetReportSavedFilters(inValue);
            return retVal.GetReportSavedFiltersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportCustLayoutsResponse IWebTigerHRWcf.GetReportCustLayouts(GetReportCustLayoutsRequest request) {
            return base.Channel.GetReportCustLayouts(request);
        }
        
        public string GetReportCustLayouts(string authString, int reportID, string internalParam) {
            GetReportCustLayoutsRequest inValue = new GetReportCustLayoutsRequest();
            inValue.authString = authString;
            inValue.reportID = reportID;
            inValue.internalParam = internalParam;
            GetReportCustLayoutsResponse retVal = ((IWebTigerHRWcf)(this)).GetReportCustLayouts(inValue);
            return retVal.GetReportCustLayoutsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportSavedFiltersDetailResponse IWebTigerHRWcf.GetReportSavedFiltersDetail(GetReportSavedFiltersDetailRequest request) {
            return base.Channel.GetReportSavedFiltersDetail(request);
        }
        
        public string GetReportSavedFiltersDetail(string authString, int reportID, int savedFilterRef, string internalParam) {
            GetReportSavedFiltersDetailRequest inValue = new GetReportSavedFiltersDetailRequest();
            inValue.authString = authString;
            inValue.reportID = reportID;
            inValue.savedFilterRef = savedFilterRef;
            inValue.internalParam = internalParam;
            GetReportSavedFiltersDetailResponse retVal = ((IWebTigerHRWcf)(this)).GetReportSavedFiltersDetail(inValue);
            return retVal.GetReportSavedFiltersDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SelfReportCheckResponse IWebTigerHRWcf.SelfReportCheck(SelfReportCheckRequest request) {
            return base.Channel.SelfReportCheck(request);
        }
        
        public bool SelfReportCheck(string authString, string internalParam) {
            SelfReportCheckRequest inValue = new SelfReportCheckRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            SelfReportCheckResponse retVal = ((IWebTigerHRWcf)(this)).SelfReportCheck(inValue);
            return retVal.SelfReportCheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasRightPerfEvalGrpCodeLineResponse IWebTigerHRWcf.HasRightPerfEvalGrpCodeLine(HasRightPerfEvalGrpCodeLineRequest request) {
            return base.Channel.HasRightPerfEvalGrpCodeLine(request);
        }
        
        public bool HasRightPerfEvalGrpCodeLine(string authString, string internalParam) {
            HasRightPerfEvalGrpCodeLineRequest inValue = new HasRightPerfEvalGrpCodeLineRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            HasRightPerfEvalGrpCodeLineResponse retVal = ((IWebTigerHRWcf)(this)).HasRightPerfEvalGrpCodeLine(inValue);
            return retVal.HasRightPerfEvalGrpCodeLineResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrepareReportWithFiltersResponse IWebTigerHRWcf.PrepareReportWithFilters(PrepareReportWithFiltersRequest request) {
            return base.Channel.PrepareReportWithFilters(request);
        }
        
        public byte[] PrepareReportWithFilters(string authString, int reportID, int reportDevice, int custDsgRef, string filterDetailXml, string filePath) {
            PrepareReportWithFiltersRequest inValue = new PrepareReportWithFiltersRequest();
            inValue.authString = authString;
            inValue.reportID = reportID;
            inValue.reportDevice = reportDevice;
            inValue.custDsgRef = custDsgRef;
            inValue.filterDetailXml = filterDetailXml;
            inValue.filePath = filePath;
            PrepareReportWithFiltersResponse retVal = ((IWebTigerHRWcf)(this)).PrepareReportWithFilters(inValue);
            return retVal.PrepareReportWithFiltersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecSQLCommandForMSignResponse IWebTigerHRWcf.ExecSQLCommandForMSign(ExecSQLCommandForMSignRequest request) {
            return base.Channel.ExecSQLCommandForMSign(request);
        }
        
        public bool ExecSQLCommandForMSign(string authString, string sqlCommand, string internalParam) {
            ExecSQLCommandForMSignRequest inValue = new ExecSQLCommandForMSignRequest();
            inValue.authString = authString;
            inValue.sqlCommand = sqlCommand;
            inValue.internalParam = internalParam;
            ExecSQLCommandForMSignResponse retVal = ((IWebTigerHRWcf)(this)).ExecSQLCommandForMSign(inValue);
            return retVal.ExecSQLCommandForMSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertSaveFileSignInfoRecForMSignResponse IWebTigerHRWcf.InsertSaveFileSignInfoRecForMSign(InsertSaveFileSignInfoRecForMSignRequest request) {
            return base.Channel.InsertSaveFileSignInfoRecForMSign(request);
        }
        
        public bool InsertSaveFileSignInfoRecForMSign(string authString, string tblName, int saveFileRef, byte[] blobLDATA, string internalParam) {
            InsertSaveFileSignInfoRecForMSignRequest inValue = new InsertSaveFileSignInfoRecForMSignRequest();
            inValue.authString = authString;
            inValue.tblName = tblName;
            inValue.saveFileRef = saveFileRef;
            inValue.blobLDATA = blobLDATA;
            inValue.internalParam = internalParam;
            InsertSaveFileSignInfoRecForMSignResponse retVal = ((IWebTigerHRWcf)(this)).InsertSaveFileSignInfoRecForMSign(inValue);
            return retVal.InsertSaveFileSignInfoRecForMSignResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDataSetFromSQLResponse IWebTigerHRWcf.RetrieveDataSetFromSQL(RetrieveDataSetFromSQLRequest request) {
            return base.Channel.RetrieveDataSetFromSQL(request);
        }
        
        public System.Data.DataSet RetrieveDataSetFromSQL(string authString, string strSQL, string internalParam) {
            RetrieveDataSetFromSQLRequest inValue = new RetrieveDataSetFromSQLRequest();
            inValue.authString = authString;
            inValue.strSQL = strSQL;
            inValue.internalParam = internalParam;
            RetrieveDataSetFromSQLResponse retVal = ((IWebTigerHRWcf)(this)).RetrieveDataSetFromSQL(inValue);
            return retVal.RetrieveDataSetFromSQLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDBTypeResponse IWebTigerHRWcf.RetrieveDBType(RetrieveDBTypeRequest request) {
            return base.Channel.RetrieveDBType(request);
        }
        
        public ServerTypes RetrieveDBType(string authString, string internalParam) {
            RetrieveDBTypeRequest inValue = new RetrieveDBTypeRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            RetrieveDBTypeResponse retVal = ((IWebTigerHRWcf)(this)).RetrieveDBType(inValue);
            return retVal.RetrieveDBTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteLockOperationResponse IWebTigerHRWcf.ExecuteLockOperation(ExecuteLockOperationRequest request) {
            return base.Channel.ExecuteLockOperation(request);
        }
        
        public bool ExecuteLockOperation(string authString, short procType, string lockStr1, string lockStr2, string internalParam) {
            ExecuteLockOperationRequest inValue = new ExecuteLockOperationRequest();
            inValue.authString = authString;
            inValue.procType = procType;
            inValue.lockStr1 = lockStr1;
            inValue.lockStr2 = lockStr2;
            inValue.internalParam = internalParam;
            ExecuteLockOperationResponse retVal = ((IWebTigerHRWcf)(this)).ExecuteLockOperation(inValue);
            return retVal.ExecuteLockOperationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteLogOperationResponse IWebTigerHRWcf.ExecuteLogOperation(ExecuteLogOperationRequest request) {
            return base.Channel.ExecuteLogOperation(request);
        }
        
        public bool ExecuteLogOperation(string authString, string logStr1, string logStr2, string internalParam) {
            ExecuteLogOperationRequest inValue = new ExecuteLogOperationRequest();
            inValue.authString = authString;
            inValue.logStr1 = logStr1;
            inValue.logStr2 = logStr2;
            inValue.internalParam = internalParam;
            ExecuteLogOperationResponse retVal = ((IWebTigerHRWcf)(this)).ExecuteLogOperation(inValue);
            return retVal.ExecuteLogOperationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataCreateResponse IWebTigerHRWcf.DataCreate(DataCreateRequest request) {
            return base.Channel.DataCreate(request);
        }
        
        public int DataCreate(string authString, int dataType, short recTyp, string xmlStr, string rootKey, string internalParam) {
            DataCreateRequest inValue = new DataCreateRequest();
            inValue.authString = authString;
            inValue.dataType = dataType;
            inValue.recTyp = recTyp;
            inValue.xmlStr = xmlStr;
            inValue.rootKey = rootKey;
            inValue.internalParam = internalParam;
            DataCreateResponse retVal = ((IWebTigerHRWcf)(this)).DataCreate(inValue);
            return retVal.DataCreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataDeleteResponse IWebTigerHRWcf.DataDelete(DataDeleteRequest request) {
            return base.Channel.DataDelete(request);
        }
        
        public bool DataDelete(string authString, int dataType, int dataRef, string internalParam) {
            DataDeleteRequest inValue = new DataDeleteRequest();
            inValue.authString = authString;
            inValue.dataType = dataType;
            inValue.dataRef = dataRef;
            inValue.internalParam = internalParam;
            DataDeleteResponse retVal = ((IWebTigerHRWcf)(this)).DataDelete(inValue);
            return retVal.DataDeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DataRetrieveResponse IWebTigerHRWcf.DataRetrieve(DataRetrieveRequest request) {
            return base.Channel.DataRetrieve(request);
        }
        
        public string DataRetrieve(string authString, int dataRef, int dataType, short recTyp, string rootKey, string internalParam) {
            DataRetrieveRequest inValue = new DataRetrieveRequest();
            inValue.authString = authString;
            inValue.dataRef = dataRef;
            inValue.dataType = dataType;
            inValue.recTyp = recTyp;
            inValue.rootKey = rootKey;
            inValue.internalParam = internalParam;
            DataRetrieveResponse retVal = ((IWebTigerHRWcf)(this)).DataRetrieve(inValue);
            return retVal.DataRetrieveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserCountResponse IWebTigerHRWcf.GetUserCount(GetUserCountRequest request) {
            return base.Channel.GetUserCount(request);
        }
        
        public int GetUserCount(string authString, string internalParam) {
            GetUserCountRequest inValue = new GetUserCountRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            GetUserCountResponse retVal = ((IWebTigerHRWcf)(this)).GetUserCount(inValue);
            return retVal.GetUserCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPersonCountResponse IWebTigerHRWcf.GetPersonCount(GetPersonCountRequest request) {
            return base.Channel.GetPersonCount(request);
        }
        
        public int GetPersonCount(string authString, string internalParam) {
            GetPersonCountRequest inValue = new GetPersonCountRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            GetPersonCountResponse retVal = ((IWebTigerHRWcf)(this)).GetPersonCount(inValue);
            return retVal.GetPersonCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeDataEntryTreeXMLAccRightResponse IWebTigerHRWcf.ChangeDataEntryTreeXMLAccRight(ChangeDataEntryTreeXMLAccRightRequest request) {
            return base.Channel.ChangeDataEntryTreeXMLAccRight(request);
        }
        
        public string ChangeDataEntryTreeXMLAccRight(string authString, string sourceXML, string internalParam) {
            ChangeDataEntryTreeXMLAccRightRequest inValue = new ChangeDataEntryTreeXMLAccRightRequest();
            inValue.authString = authString;
            inValue.sourceXML = sourceXML;
            inValue.internalParam = internalParam;
            ChangeDataEntryTreeXMLAccRightResponse retVal = ((IWebTigerHRWcf)(this)).ChangeDataEntryTreeXMLAccRight(inValue);
            return retVal.ChangeDataEntryTreeXMLAccRightResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserHasModuleResponse IWebTigerHRWcf.UserHasModule(UserHasModuleRequest request) {
            return base.Channel.UserHasModule(request);
        }
        
        public bool UserHasModule(string authString, int tag, string internalParam) {
            UserHasModuleRequest inValue = new UserHasModuleRequest();
            inValue.authString = authString;
            inValue.tag = tag;
            inValue.internalParam = internalParam;
            UserHasModuleResponse retVal = ((IWebTigerHRWcf)(this)).UserHasModule(inValue);
            return retVal.UserHasModuleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsRightGroupReportOnlyResponse IWebTigerHRWcf.IsRightGroupReportOnly(IsRightGroupReportOnlyRequest request) {
            return base.Channel.IsRightGroupReportOnly(request);
        }
        
        public bool IsRightGroupReportOnly(string authString, string internalParam) {
            IsRightGroupReportOnlyRequest inValue = new IsRightGroupReportOnlyRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            IsRightGroupReportOnlyResponse retVal = ((IWebTigerHRWcf)(this)).IsRightGroupReportOnly(inValue);
            return retVal.IsRightGroupReportOnlyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasPersonRightsResponse IWebTigerHRWcf.HasPersonRights(HasPersonRightsRequest request) {
            return base.Channel.HasPersonRights(request);
        }
        
        public bool HasPersonRights(string _authString, short moduleID, int lRef, short transType, string internalParam, out int[] selectedTabs) {
            HasPersonRightsRequest inValue = new HasPersonRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasPersonRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasPersonRights(inValue);
            selectedTabs = retVal.selectedTabs;
            return retVal.HasPersonRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasFamilyRightsResponse IWebTigerHRWcf.HasFamilyRights(HasFamilyRightsRequest request) {
            return base.Channel.HasFamilyRights(request);
        }
        
        public bool HasFamilyRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasFamilyRightsRequest inValue = new HasFamilyRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasFamilyRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasFamilyRights(inValue);
            return retVal.HasFamilyRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasCareerSuggRightsResponse IWebTigerHRWcf.HasCareerSuggRights(HasCareerSuggRightsRequest request) {
            return base.Channel.HasCareerSuggRights(request);
        }
        
        public bool HasCareerSuggRights(string _authString, short moduleID, int personRef, short transType, string internalParam) {
            HasCareerSuggRightsRequest inValue = new HasCareerSuggRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.personRef = personRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasCareerSuggRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasCareerSuggRights(inValue);
            return retVal.HasCareerSuggRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasPersonRequestRightsResponse IWebTigerHRWcf.HasPersonRequestRights(HasPersonRequestRightsRequest request) {
            return base.Channel.HasPersonRequestRights(request);
        }
        
        public bool HasPersonRequestRights(string _authString, short moduleID, short transType, string internalParam, int AnLRef) {
            HasPersonRequestRightsRequest inValue = new HasPersonRequestRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            inValue.AnLRef = AnLRef;
            HasPersonRequestRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasPersonRequestRights(inValue);
            return retVal.HasPersonRequestRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasCareerPlanRightsResponse IWebTigerHRWcf.HasCareerPlanRights(HasCareerPlanRightsRequest request) {
            return base.Channel.HasCareerPlanRights(request);
        }
        
        public bool HasCareerPlanRights(string _authString, short moduleID, int personRef, short transType, short status, string internalParam) {
            HasCareerPlanRightsRequest inValue = new HasCareerPlanRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.personRef = personRef;
            inValue.transType = transType;
            inValue.status = status;
            inValue.internalParam = internalParam;
            HasCareerPlanRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasCareerPlanRights(inValue);
            return retVal.HasCareerPlanRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasProjectPlanRightsResponse IWebTigerHRWcf.HasProjectPlanRights(HasProjectPlanRightsRequest request) {
            return base.Channel.HasProjectPlanRights(request);
        }
        
        public bool HasProjectPlanRights(string _authString, short moduleID, int personRef, short transType, string internalParam, int AnLRef, bool isMember) {
            HasProjectPlanRightsRequest inValue = new HasProjectPlanRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.personRef = personRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            inValue.AnLRef = AnLRef;
            inValue.isMember = isMember;
            HasProjectPlanRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasProjectPlanRights(inValue);
            return retVal.HasProjectPlanRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasAppProjectRightsResponse IWebTigerHRWcf.HasAppProjectRights(HasAppProjectRightsRequest request) {
            return base.Channel.HasAppProjectRights(request);
        }
        
        public bool HasAppProjectRights(string _authString, short moduleID, short transType, string internalParam) {
            HasAppProjectRightsRequest inValue = new HasAppProjectRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasAppProjectRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasAppProjectRights(inValue);
            return retVal.HasAppProjectRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasOtherPersonRightsResponse IWebTigerHRWcf.HasOtherPersonRights(HasOtherPersonRightsRequest request) {
            return base.Channel.HasOtherPersonRights(request);
        }
        
        public bool HasOtherPersonRights(string _authString, short moduleID, string tableAlias, int lRef, short transType, string internalParam) {
            HasOtherPersonRightsRequest inValue = new HasOtherPersonRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.tableAlias = tableAlias;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasOtherPersonRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasOtherPersonRights(inValue);
            return retVal.HasOtherPersonRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasPerfCriteriaRightsResponse IWebTigerHRWcf.HasPerfCriteriaRights(HasPerfCriteriaRightsRequest request) {
            return base.Channel.HasPerfCriteriaRights(request);
        }
        
        public bool HasPerfCriteriaRights(string _authString, short moduleID, int lRef, int personRef, short transType, string internalParam) {
            HasPerfCriteriaRightsRequest inValue = new HasPerfCriteriaRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.personRef = personRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasPerfCriteriaRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasPerfCriteriaRights(inValue);
            return retVal.HasPerfCriteriaRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasLoanReqRightsResponse IWebTigerHRWcf.HasLoanReqRights(HasLoanReqRightsRequest request) {
            return base.Channel.HasLoanReqRights(request);
        }
        
        public bool HasLoanReqRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasLoanReqRightsRequest inValue = new HasLoanReqRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasLoanReqRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasLoanReqRights(inValue);
            return retVal.HasLoanReqRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasTrainingRegRightsResponse IWebTigerHRWcf.HasTrainingRegRights(HasTrainingRegRightsRequest request) {
            return base.Channel.HasTrainingRegRights(request);
        }
        
        public bool HasTrainingRegRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasTrainingRegRightsRequest inValue = new HasTrainingRegRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasTrainingRegRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasTrainingRegRights(inValue);
            return retVal.HasTrainingRegRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasTrainingRecordRightsResponse IWebTigerHRWcf.HasTrainingRecordRights(HasTrainingRecordRightsRequest request) {
            return base.Channel.HasTrainingRecordRights(request);
        }
        
        public bool HasTrainingRecordRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasTrainingRecordRightsRequest inValue = new HasTrainingRecordRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasTrainingRecordRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasTrainingRecordRights(inValue);
            return retVal.HasTrainingRecordRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasTrainingRequestRightsResponse IWebTigerHRWcf.HasTrainingRequestRights(HasTrainingRequestRightsRequest request) {
            return base.Channel.HasTrainingRequestRights(request);
        }
        
        public bool HasTrainingRequestRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasTrainingRequestRightsRequest inValue = new HasTrainingRequestRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasTrainingRequestRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasTrainingRequestRights(inValue);
            return retVal.HasTrainingRequestRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasAttendedTrainingRightsResponse IWebTigerHRWcf.HasAttendedTrainingRights(HasAttendedTrainingRightsRequest request) {
            return base.Channel.HasAttendedTrainingRights(request);
        }
        
        public bool HasAttendedTrainingRights(string _authString, short moduleID, int lRef, short transType, int perRef, string internalParam) {
            HasAttendedTrainingRightsRequest inValue = new HasAttendedTrainingRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.perRef = perRef;
            inValue.internalParam = internalParam;
            HasAttendedTrainingRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasAttendedTrainingRights(inValue);
            return retVal.HasAttendedTrainingRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasAttendedTrainingRightsXResponse IWebTigerHRWcf.HasAttendedTrainingRightsX(HasAttendedTrainingRightsXRequest request) {
            return base.Channel.HasAttendedTrainingRightsX(request);
        }
        
        public bool HasAttendedTrainingRightsX(string _authString, short moduleID, int lRef, short transType, int perRef, string internalParam) {
            HasAttendedTrainingRightsXRequest inValue = new HasAttendedTrainingRightsXRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.perRef = perRef;
            inValue.internalParam = internalParam;
            HasAttendedTrainingRightsXResponse retVal = ((IWebTigerHRWcf)(this)).HasAttendedTrainingRightsX(inValue);
            return retVal.HasAttendedTrainingRightsXResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasVocReqRightsResponse IWebTigerHRWcf.HasVocReqRights(HasVocReqRightsRequest request) {
            return base.Channel.HasVocReqRights(request);
        }
        
        public bool HasVocReqRights(string _authString, short moduleID, int lRef, short status, short transType, string internalParam) {
            HasVocReqRightsRequest inValue = new HasVocReqRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.status = status;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasVocReqRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasVocReqRights(inValue);
            return retVal.HasVocReqRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasTimePlanRightsResponse IWebTigerHRWcf.HasTimePlanRights(HasTimePlanRightsRequest request) {
            return base.Channel.HasTimePlanRights(request);
        }
        
        public bool HasTimePlanRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasTimePlanRightsRequest inValue = new HasTimePlanRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasTimePlanRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasTimePlanRights(inValue);
            return retVal.HasTimePlanRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasNomineeRightsResponse IWebTigerHRWcf.HasNomineeRights(HasNomineeRightsRequest request) {
            return base.Channel.HasNomineeRights(request);
        }
        
        public bool HasNomineeRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasNomineeRightsRequest inValue = new HasNomineeRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasNomineeRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasNomineeRights(inValue);
            return retVal.HasNomineeRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasJobDescRightsResponse IWebTigerHRWcf.HasJobDescRights(HasJobDescRightsRequest request) {
            return base.Channel.HasJobDescRights(request);
        }
        
        public bool HasJobDescRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasJobDescRightsRequest inValue = new HasJobDescRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasJobDescRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasJobDescRights(inValue);
            return retVal.HasJobDescRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasPersPerformanceRightsResponse IWebTigerHRWcf.HasPersPerformanceRights(HasPersPerformanceRightsRequest request) {
            return base.Channel.HasPersPerformanceRights(request);
        }
        
        public bool HasPersPerformanceRights(string _authString, short moduleID, int lRef, string internalParam, short transType) {
            HasPersPerformanceRightsRequest inValue = new HasPersPerformanceRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.internalParam = internalParam;
            inValue.transType = transType;
            HasPersPerformanceRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasPersPerformanceRights(inValue);
            return retVal.HasPersPerformanceRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasHedefPerformanceRightsResponse IWebTigerHRWcf.HasHedefPerformanceRights(HasHedefPerformanceRightsRequest request) {
            return base.Channel.HasHedefPerformanceRights(request);
        }
        
        public bool HasHedefPerformanceRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasHedefPerformanceRightsRequest inValue = new HasHedefPerformanceRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasHedefPerformanceRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasHedefPerformanceRights(inValue);
            return retVal.HasHedefPerformanceRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CanHedefPerfSeeAllEvalLinesResponse IWebTigerHRWcf.CanHedefPerfSeeAllEvalLines(CanHedefPerfSeeAllEvalLinesRequest request) {
            return base.Channel.CanHedefPerfSeeAllEvalLines(request);
        }
        
        public bool CanHedefPerfSeeAllEvalLines(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            CanHedefPerfSeeAllEvalLinesRequest inValue = new CanHedefPerfSeeAllEvalLinesRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            CanHedefPerfSeeAllEvalLinesResponse retVal = ((IWebTigerHRWcf)(this)).CanHedefPerfSeeAllEvalLines(inValue);
            return retVal.CanHedefPerfSeeAllEvalLinesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasYetkiPerformanceRightsResponse IWebTigerHRWcf.HasYetkiPerformanceRights(HasYetkiPerformanceRightsRequest request) {
            return base.Channel.HasYetkiPerformanceRights(request);
        }
        
        public bool HasYetkiPerformanceRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasYetkiPerformanceRightsRequest inValue = new HasYetkiPerformanceRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasYetkiPerformanceRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasYetkiPerformanceRights(inValue);
            return retVal.HasYetkiPerformanceRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CanYetkiPerfSeeAllEvalLinesResponse IWebTigerHRWcf.CanYetkiPerfSeeAllEvalLines(CanYetkiPerfSeeAllEvalLinesRequest request) {
            return base.Channel.CanYetkiPerfSeeAllEvalLines(request);
        }
        
        public bool CanYetkiPerfSeeAllEvalLines(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            CanYetkiPerfSeeAllEvalLinesRequest inValue = new CanYetkiPerfSeeAllEvalLinesRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            CanYetkiPerfSeeAllEvalLinesResponse retVal = ((IWebTigerHRWcf)(this)).CanYetkiPerfSeeAllEvalLines(inValue);
            return retVal.CanYetkiPerfSeeAllEvalLinesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasGSorumPerformanceRightsResponse IWebTigerHRWcf.HasGSorumPerformanceRights(HasGSorumPerformanceRightsRequest request) {
            return base.Channel.HasGSorumPerformanceRights(request);
        }
        
        public bool HasGSorumPerformanceRights(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            HasGSorumPerformanceRightsRequest inValue = new HasGSorumPerformanceRightsRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            HasGSorumPerformanceRightsResponse retVal = ((IWebTigerHRWcf)(this)).HasGSorumPerformanceRights(inValue);
            return retVal.HasGSorumPerformanceRightsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CanGSorumPerfSeeAllEvalLinesResponse IWebTigerHRWcf.CanGSorumPerfSeeAllEvalLines(CanGSorumPerfSeeAllEvalLinesRequest request) {
            return base.Channel.CanGSorumPerfSeeAllEvalLines(request);
        }
        
        public bool CanGSorumPerfSeeAllEvalLines(string _authString, short moduleID, int lRef, short transType, string internalParam) {
            CanGSorumPerfSeeAllEvalLinesRequest inValue = new CanGSorumPerfSeeAllEvalLinesRequest();
            inValue._authString = _authString;
            inValue.moduleID = moduleID;
            inValue.lRef = lRef;
            inValue.transType = transType;
            inValue.internalParam = internalParam;
            CanGSorumPerfSeeAllEvalLinesResponse retVal = ((IWebTigerHRWcf)(this)).CanGSorumPerfSeeAllEvalLines(inValue);
            return retVal.CanGSorumPerfSeeAllEvalLinesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveFilterCondStringResponse IWebTigerHRWcf.RetrieveFilterCondString(RetrieveFilterCondStringRequest request) {
            return base.Channel.RetrieveFilterCondString(request);
        }
        
        public string RetrieveFilterCondString(string _authString, short queryID, short moduleID, string internalParam) {
            RetrieveFilterCondStringRequest inValue = new RetrieveFilterCondStringRequest();
            inValue._authString = _authString;
            inValue.queryID = queryID;
            inValue.moduleID = moduleID;
            inValue.internalParam = internalParam;
            RetrieveFilterCondStringResponse retVal = ((IWebTigerHRWcf)(this)).RetrieveFilterCondString(inValue);
            return retVal.RetrieveFilterCondStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPersonVacDaysResponse IWebTigerHRWcf.GetPersonVacDays(GetPersonVacDaysRequest request) {
            return base.Channel.GetPersonVacDays(request);
        }
        
        public double GetPersonVacDays(string authString, int perRef, int actTyp, int periodTyp, int d, int m, int y, string internalParam) {
            GetPersonVacDaysRequest inValue = new GetPersonVacDaysRequest();
            inValue.authString = authString;
            inValue.perRef = perRef;
            inValue.actTyp = actTyp;
            inValue.periodTyp = periodTyp;
            inValue.d = d;
            inValue.m = m;
            inValue.y = y;
            inValue.internalParam = internalParam;
            GetPersonVacDaysResponse retVal = ((IWebTigerHRWcf)(this)).GetPersonVacDays(inValue);
            return retVal.GetPersonVacDaysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWebDefaultLayoutResponse IWebTigerHRWcf.GetWebDefaultLayout(GetWebDefaultLayoutRequest request) {
            return base.Channel.GetWebDefaultLayout(request);
        }
        
        public int GetWebDefaultLayout(string authString, int repId, string internalParam) {
            GetWebDefaultLayoutRequest inValue = new GetWebDefaultLayoutRequest();
            inValue.authString = authString;
            inValue.repId = repId;
            inValue.internalParam = internalParam;
            GetWebDefaultLayoutResponse retVal = ((IWebTigerHRWcf)(this)).GetWebDefaultLayout(inValue);
            return retVal.GetWebDefaultLayoutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPersVacDaysDetResponse IWebTigerHRWcf.GetPersVacDaysDet(GetPersVacDaysDetRequest request) {
            return base.Channel.GetPersVacDaysDet(request);
        }
        
        public double GetPersVacDaysDet(string authString, int perRef, int actTyp, int periodTyp, int d, int m, int y, string internalParam, out double totVacNumber, out double addVacNumber, out double delVacNumber, out double actVacNumber, out double curVacNumber) {
            GetPersVacDaysDetRequest inValue = new GetPersVacDaysDetRequest();
            inValue.authString = authString;
            inValue.perRef = perRef;
            inValue.actTyp = actTyp;
            inValue.periodTyp = periodTyp;
            inValue.d = d;
            inValue.m = m;
            inValue.y = y;
            inValue.internalParam = internalParam;
            GetPersVacDaysDetResponse retVal = ((IWebTigerHRWcf)(this)).GetPersVacDaysDet(inValue);
            totVacNumber = retVal.totVacNumber;
            addVacNumber = retVal.addVacNumber;
            delVacNumber = retVal.delVacNumber;
            actVacNumber = retVal.actVacNumber;
            curVacNumber = retVal.curVacNumber;
            return retVal.GetPersVacDaysDetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIndexedStrResponse IWebTigerHRWcf.GetIndexedStr(GetIndexedStrRequest request) {
            return base.Channel.GetIndexedStr(request);
        }
        
        public string GetIndexedStr(string authString, int resID, int index, string internalParam) {
            GetIndexedStrRequest inValue = new GetIndexedStrRequest();
            inValue.authString = authString;
            inValue.resID = resID;
            inValue.index = index;
            inValue.internalParam = internalParam;
            GetIndexedStrResponse retVal = ((IWebTigerHRWcf)(this)).GetIndexedStr(inValue);
            return retVal.GetIndexedStrResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStringListResponse IWebTigerHRWcf.GetStringList(GetStringListRequest request) {
            return base.Channel.GetStringList(request);
        }
        
        public StringListItem[] GetStringList(string authString, int resID, string internalParam) {
            GetStringListRequest inValue = new GetStringListRequest();
            inValue.authString = authString;
            inValue.resID = resID;
            inValue.internalParam = internalParam;
            GetStringListResponse retVal = ((IWebTigerHRWcf)(this)).GetStringList(inValue);
            return retVal.GetStringListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFormManFldsResponse IWebTigerHRWcf.GetFormManFlds(GetFormManFldsRequest request) {
            return base.Channel.GetFormManFlds(request);
        }
        
        public string GetFormManFlds(string authString, int firmNr, int moduleNr, string internalParam, bool firmCheck) {
            GetFormManFldsRequest inValue = new GetFormManFldsRequest();
            inValue.authString = authString;
            inValue.firmNr = firmNr;
            inValue.moduleNr = moduleNr;
            inValue.internalParam = internalParam;
            inValue.firmCheck = firmCheck;
            GetFormManFldsResponse retVal = ((IWebTigerHRWcf)(this)).GetFormManFlds(inValue);
            return retVal.GetFormManFldsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PayPerdRefreshResponse IWebTigerHRWcf.PayPerdRefresh(PayPerdRefreshRequest request) {
            return base.Channel.PayPerdRefresh(request);
        }
        
        public bool PayPerdRefresh(string authString, int firmNr, int locNr, System.DateTime perdBeg, string internalParam, string speCodeFiltBeg, string speCodeFiltEnd, string expCentFiltBeg, string expCentFiltEnd) {
            PayPerdRefreshRequest inValue = new PayPerdRefreshRequest();
            inValue.authString = authString;
            inValue.firmNr = firmNr;
            inValue.locNr = locNr;
            inValue.perdBeg = perdBeg;
            inValue.internalParam = internalParam;
            inValue.speCodeFiltBeg = speCodeFiltBeg;
            inValue.speCodeFiltEnd = speCodeFiltEnd;
            inValue.expCentFiltBeg = expCentFiltBeg;
            inValue.expCentFiltEnd = expCentFiltEnd;
            PayPerdRefreshResponse retVal = ((IWebTigerHRWcf)(this)).PayPerdRefresh(inValue);
            return retVal.PayPerdRefreshResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsIdTCStructValidResponse IWebTigerHRWcf.IsIdTCStructValid(IsIdTCStructValidRequest request) {
            return base.Channel.IsIdTCStructValid(request);
        }
        
        public bool IsIdTCStructValid(string authString, string IdTC, string internalParam) {
            IsIdTCStructValidRequest inValue = new IsIdTCStructValidRequest();
            inValue.authString = authString;
            inValue.IdTC = IdTC;
            inValue.internalParam = internalParam;
            IsIdTCStructValidResponse retVal = ((IWebTigerHRWcf)(this)).IsIdTCStructValid(inValue);
            return retVal.IsIdTCStructValidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsIdTCValidResponse IWebTigerHRWcf.IsIdTCValid(IsIdTCValidRequest request) {
            return base.Channel.IsIdTCValid(request);
        }
        
        public int IsIdTCValid(string authString, string IdTC, string name, string surname, int birthYear, string internalParam, out string msg) {
            IsIdTCValidRequest inValue = new IsIdTCValidRequest();
            inValue.authString = authString;
            inValue.IdTC = IdTC;
            inValue.name = name;
            inValue.surname = surname;
            inValue.birthYear = birthYear;
            inValue.internalParam = internalParam;
            IsIdTCValidResponse retVal = ((IWebTigerHRWcf)(this)).IsIdTCValid(inValue);
            msg = retVal.msg;
            return retVal.IsIdTCValidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHRConfirmResultResponse IWebTigerHRWcf.GetHRConfirmResult(GetHRConfirmResultRequest request) {
            return base.Channel.GetHRConfirmResult(request);
        }
        
        public int GetHRConfirmResult(string authString, short paramNr, short firmNr, short locNr, string extText, string internalParam, out string warnText, out bool warned) {
            GetHRConfirmResultRequest inValue = new GetHRConfirmResultRequest();
            inValue.authString = authString;
            inValue.paramNr = paramNr;
            inValue.firmNr = firmNr;
            inValue.locNr = locNr;
            inValue.extText = extText;
            inValue.internalParam = internalParam;
            GetHRConfirmResultResponse retVal = ((IWebTigerHRWcf)(this)).GetHRConfirmResult(inValue);
            warnText = retVal.warnText;
            warned = retVal.warned;
            return retVal.GetHRConfirmResultResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HasFlagResponse IWebTigerHRWcf.HasFlag(HasFlagRequest request) {
            return base.Channel.HasFlag(request);
        }
        
        public bool HasFlag(string authString, int flagNr, string internalParam) {
            HasFlagRequest inValue = new HasFlagRequest();
            inValue.authString = authString;
            inValue.flagNr = flagNr;
            inValue.internalParam = internalParam;
            HasFlagResponse retVal = ((IWebTigerHRWcf)(this)).HasFlag(inValue);
            return retVal.HasFlagResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompanyPhoneBookResponse IWebTigerHRWcf.GetCompanyPhoneBook(GetCompanyPhoneBookRequest request) {
            return base.Channel.GetCompanyPhoneBook(request);
        }
        
        public CompanyContactItem[] GetCompanyPhoneBook(string authString, string internalParam) {
            GetCompanyPhoneBookRequest inValue = new GetCompanyPhoneBookRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            GetCompanyPhoneBookResponse retVal = ((IWebTigerHRWcf)(this)).GetCompanyPhoneBook(inValue);
            return retVal.GetCompanyPhoneBookResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnnouncementsResponse IWebTigerHRWcf.GetAnnouncements(GetAnnouncementsRequest request) {
            return base.Channel.GetAnnouncements(request);
        }
        
        public AnnoucementItem[] GetAnnouncements(string authString, string internalParam, short day, short month, short year, int perRef) {
            GetAnnouncementsRequest inValue = new GetAnnouncementsRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            inValue.day = day;
            inValue.month = month;
            inValue.year = year;
            inValue.perRef = perRef;
            GetAnnouncementsResponse retVal = ((IWebTigerHRWcf)(this)).GetAnnouncements(inValue);
            return retVal.GetAnnouncementsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAnnouncementResponse IWebTigerHRWcf.SetAnnouncement(SetAnnouncementRequest request) {
            return base.Channel.SetAnnouncement(request);
        }
        
        public bool SetAnnouncement(string authString, string internalParam, int lRef, int perRef, string exp, string content, System.DateTime begDate, System.DateTime endDate, bool del) {
            SetAnnouncementRequest inValue = new SetAnnouncementRequest();
            inValue.authString = authString;
            inValue.internalParam = internalParam;
            inValue.lRef = lRef;
            inValue.perRef = perRef;
            inValue.exp = exp;
            inValue.content = content;
            inValue.begDate = begDate;
            inValue.endDate = endDate;
            inValue.del = del;
            SetAnnouncementResponse retVal = ((IWebTigerHRWcf)(this)).SetAnnouncement(inValue);
            return retVal.SetAnnouncementResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestSvcAccessResponse IWebTigerHRWcf.TestSvcAccess(TestSvcAccessRequest request) {
            return base.Channel.TestSvcAccess(request);
        }
        
        public string TestSvcAccess() {
            TestSvcAccessRequest inValue = new TestSvcAccessRequest();
            TestSvcAccessResponse retVal = ((IWebTigerHRWcf)(this)).TestSvcAccess(inValue);
            return retVal.TestSvcAccessResult;
        }
        
        public bool TestSvcComCreate() {
            return base.Channel.TestSvcComCreate();
        }
    }
}
#pragma warning restore 1591
