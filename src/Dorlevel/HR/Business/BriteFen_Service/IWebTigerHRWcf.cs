namespace Dorlevel.HR.Business.BriteFen_Service {
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WTHRPlt")]
    public enum ServerTypes : int {
        
        DB_DB2 = 0,
        
        DB_ORACLE = 1,
        
        DB_SQLSRV = 2,
        
        DB_SYBASE = 3,
        
        DB_AS400 = 4,
        
        DB_Access = 5,
        
        DB_UNKNOWN = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BriteFen_Service.IWebTigerHRWcf")]
    public interface IWebTigerHRWcf {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/LUserAuthLogin", ReplyAction="http://tempuri.org/IWebTigerHRWcf/LUserAuthLoginResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        LUserAuthLoginResponse LUserAuthLogin(LUserAuthLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/LUserAuthLogout", ReplyAction="http://tempuri.org/IWebTigerHRWcf/LUserAuthLogoutResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        LUserAuthLogoutResponse LUserAuthLogout(LUserAuthLogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/EncryptString", ReplyAction="http://tempuri.org/IWebTigerHRWcf/EncryptStringResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EncryptStringResponse EncryptString(EncryptStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/DecryptString", ReplyAction="http://tempuri.org/IWebTigerHRWcf/DecryptStringResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        DecryptStringResponse DecryptString(DecryptStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetReportNavTreeXml", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetReportNavTreeXmlResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetReportNavTreeXmlResponse GetReportNavTreeXml(GetReportNavTreeXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetReportFilterDetailXml", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetReportFilterDetailXmlResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetReportFilterDetailXmlResponse GetReportFilterDetailXml(GetReportFilterDetailXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetReportSavedFilters", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetReportSavedFiltersResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetReportSavedFiltersResponse GetReportSavedFilters(GetReportSavedFiltersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetReportCustLayouts", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetReportCustLayoutsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetReportCustLayoutsResponse GetReportCustLayouts(GetReportCustLayoutsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetReportSavedFiltersDetail", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetReportSavedFiltersDetailResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetReportSavedFiltersDetailResponse GetReportSavedFiltersDetail(GetReportSavedFiltersDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/SelfReportCheck", ReplyAction="http://tempuri.org/IWebTigerHRWcf/SelfReportCheckResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SelfReportCheckResponse SelfReportCheck(SelfReportCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasRightPerfEvalGrpCodeLine", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasRightPerfEvalGrpCodeLineResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasRightPerfEvalGrpCodeLineResponse HasRightPerfEvalGrpCodeLine(HasRightPerfEvalGrpCodeLineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/PrepareReportWithFilters", ReplyAction="http://tempuri.org/IWebTigerHRWcf/PrepareReportWithFiltersResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        PrepareReportWithFiltersResponse PrepareReportWithFilters(PrepareReportWithFiltersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/ExecSQLCommandForMSign", ReplyAction="http://tempuri.org/IWebTigerHRWcf/ExecSQLCommandForMSignResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        ExecSQLCommandForMSignResponse ExecSQLCommandForMSign(ExecSQLCommandForMSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/InsertSaveFileSignInfoRecForMSign", ReplyAction="http://tempuri.org/IWebTigerHRWcf/InsertSaveFileSignInfoRecForMSignResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        InsertSaveFileSignInfoRecForMSignResponse InsertSaveFileSignInfoRecForMSign(InsertSaveFileSignInfoRecForMSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/RetrieveDataSetFromSQL", ReplyAction="http://tempuri.org/IWebTigerHRWcf/RetrieveDataSetFromSQLResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        RetrieveDataSetFromSQLResponse RetrieveDataSetFromSQL(RetrieveDataSetFromSQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/RetrieveDBType", ReplyAction="http://tempuri.org/IWebTigerHRWcf/RetrieveDBTypeResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        RetrieveDBTypeResponse RetrieveDBType(RetrieveDBTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/ExecuteLockOperation", ReplyAction="http://tempuri.org/IWebTigerHRWcf/ExecuteLockOperationResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        ExecuteLockOperationResponse ExecuteLockOperation(ExecuteLockOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/ExecuteLogOperation", ReplyAction="http://tempuri.org/IWebTigerHRWcf/ExecuteLogOperationResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        ExecuteLogOperationResponse ExecuteLogOperation(ExecuteLogOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/DataCreate", ReplyAction="http://tempuri.org/IWebTigerHRWcf/DataCreateResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        DataCreateResponse DataCreate(DataCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/DataDelete", ReplyAction="http://tempuri.org/IWebTigerHRWcf/DataDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Dorlevel.HR.Business.BriteFen_Service.WebFaultException), Action="http://tempuri.org/IWebTigerHRWcf/DataDeleteWebFaultExceptionFault", Name="WebFaultException", Namespace="http://schemas.datacontract.org/2004/07/IKWebPlatformWinSvc")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        DataDeleteResponse DataDelete(DataDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/DataRetrieve", ReplyAction="http://tempuri.org/IWebTigerHRWcf/DataRetrieveResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        DataRetrieveResponse DataRetrieve(DataRetrieveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetUserCount", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetUserCountResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetUserCountResponse GetUserCount(GetUserCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetPersonCount", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetPersonCountResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetPersonCountResponse GetPersonCount(GetPersonCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/ChangeDataEntryTreeXMLAccRight", ReplyAction="http://tempuri.org/IWebTigerHRWcf/ChangeDataEntryTreeXMLAccRightResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        ChangeDataEntryTreeXMLAccRightResponse ChangeDataEntryTreeXMLAccRight(ChangeDataEntryTreeXMLAccRightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/UserHasModule", ReplyAction="http://tempuri.org/IWebTigerHRWcf/UserHasModuleResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        UserHasModuleResponse UserHasModule(UserHasModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/IsRightGroupReportOnly", ReplyAction="http://tempuri.org/IWebTigerHRWcf/IsRightGroupReportOnlyResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        IsRightGroupReportOnlyResponse IsRightGroupReportOnly(IsRightGroupReportOnlyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasPersonRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasPersonRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasPersonRightsResponse HasPersonRights(HasPersonRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasFamilyRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasFamilyRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasFamilyRightsResponse HasFamilyRights(HasFamilyRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasCareerSuggRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasCareerSuggRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasCareerSuggRightsResponse HasCareerSuggRights(HasCareerSuggRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasPersonRequestRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasPersonRequestRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasPersonRequestRightsResponse HasPersonRequestRights(HasPersonRequestRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasCareerPlanRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasCareerPlanRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasCareerPlanRightsResponse HasCareerPlanRights(HasCareerPlanRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasProjectPlanRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasProjectPlanRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasProjectPlanRightsResponse HasProjectPlanRights(HasProjectPlanRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasAppProjectRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasAppProjectRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasAppProjectRightsResponse HasAppProjectRights(HasAppProjectRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasOtherPersonRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasOtherPersonRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasOtherPersonRightsResponse HasOtherPersonRights(HasOtherPersonRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasPerfCriteriaRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasPerfCriteriaRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasPerfCriteriaRightsResponse HasPerfCriteriaRights(HasPerfCriteriaRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasLoanReqRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasLoanReqRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasLoanReqRightsResponse HasLoanReqRights(HasLoanReqRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasTrainingRegRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasTrainingRegRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasTrainingRegRightsResponse HasTrainingRegRights(HasTrainingRegRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasTrainingRecordRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasTrainingRecordRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasTrainingRecordRightsResponse HasTrainingRecordRights(HasTrainingRecordRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasTrainingRequestRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasTrainingRequestRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasTrainingRequestRightsResponse HasTrainingRequestRights(HasTrainingRequestRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasAttendedTrainingRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasAttendedTrainingRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasAttendedTrainingRightsResponse HasAttendedTrainingRights(HasAttendedTrainingRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasAttendedTrainingRightsX", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasAttendedTrainingRightsXResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasAttendedTrainingRightsXResponse HasAttendedTrainingRightsX(HasAttendedTrainingRightsXRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasVocReqRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasVocReqRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasVocReqRightsResponse HasVocReqRights(HasVocReqRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasTimePlanRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasTimePlanRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasTimePlanRightsResponse HasTimePlanRights(HasTimePlanRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasNomineeRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasNomineeRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasNomineeRightsResponse HasNomineeRights(HasNomineeRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasJobDescRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasJobDescRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasJobDescRightsResponse HasJobDescRights(HasJobDescRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasPersPerformanceRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasPersPerformanceRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasPersPerformanceRightsResponse HasPersPerformanceRights(HasPersPerformanceRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasHedefPerformanceRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasHedefPerformanceRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasHedefPerformanceRightsResponse HasHedefPerformanceRights(HasHedefPerformanceRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/CanHedefPerfSeeAllEvalLines", ReplyAction="http://tempuri.org/IWebTigerHRWcf/CanHedefPerfSeeAllEvalLinesResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        CanHedefPerfSeeAllEvalLinesResponse CanHedefPerfSeeAllEvalLines(CanHedefPerfSeeAllEvalLinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasYetkiPerformanceRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasYetkiPerformanceRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasYetkiPerformanceRightsResponse HasYetkiPerformanceRights(HasYetkiPerformanceRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/CanYetkiPerfSeeAllEvalLines", ReplyAction="http://tempuri.org/IWebTigerHRWcf/CanYetkiPerfSeeAllEvalLinesResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        CanYetkiPerfSeeAllEvalLinesResponse CanYetkiPerfSeeAllEvalLines(CanYetkiPerfSeeAllEvalLinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasGSorumPerformanceRights", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasGSorumPerformanceRightsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasGSorumPerformanceRightsResponse HasGSorumPerformanceRights(HasGSorumPerformanceRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/CanGSorumPerfSeeAllEvalLines", ReplyAction="http://tempuri.org/IWebTigerHRWcf/CanGSorumPerfSeeAllEvalLinesResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        CanGSorumPerfSeeAllEvalLinesResponse CanGSorumPerfSeeAllEvalLines(CanGSorumPerfSeeAllEvalLinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/RetrieveFilterCondString", ReplyAction="http://tempuri.org/IWebTigerHRWcf/RetrieveFilterCondStringResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        RetrieveFilterCondStringResponse RetrieveFilterCondString(RetrieveFilterCondStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetPersonVacDays", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetPersonVacDaysResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetPersonVacDaysResponse GetPersonVacDays(GetPersonVacDaysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetWebDefaultLayout", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetWebDefaultLayoutResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetWebDefaultLayoutResponse GetWebDefaultLayout(GetWebDefaultLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetPersVacDaysDet", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetPersVacDaysDetResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetPersVacDaysDetResponse GetPersVacDaysDet(GetPersVacDaysDetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetIndexedStr", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetIndexedStrResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetIndexedStrResponse GetIndexedStr(GetIndexedStrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetStringList", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetStringListResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetStringListResponse GetStringList(GetStringListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetFormManFlds", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetFormManFldsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetFormManFldsResponse GetFormManFlds(GetFormManFldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/PayPerdRefresh", ReplyAction="http://tempuri.org/IWebTigerHRWcf/PayPerdRefreshResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        PayPerdRefreshResponse PayPerdRefresh(PayPerdRefreshRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/IsIdTCStructValid", ReplyAction="http://tempuri.org/IWebTigerHRWcf/IsIdTCStructValidResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        IsIdTCStructValidResponse IsIdTCStructValid(IsIdTCStructValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/IsIdTCValid", ReplyAction="http://tempuri.org/IWebTigerHRWcf/IsIdTCValidResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        IsIdTCValidResponse IsIdTCValid(IsIdTCValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetHRConfirmResult", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetHRConfirmResultResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetHRConfirmResultResponse GetHRConfirmResult(GetHRConfirmResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/HasFlag", ReplyAction="http://tempuri.org/IWebTigerHRWcf/HasFlagResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        HasFlagResponse HasFlag(HasFlagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetCompanyPhoneBook", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetCompanyPhoneBookResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetCompanyPhoneBookResponse GetCompanyPhoneBook(GetCompanyPhoneBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/GetAnnouncements", ReplyAction="http://tempuri.org/IWebTigerHRWcf/GetAnnouncementsResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        GetAnnouncementsResponse GetAnnouncements(GetAnnouncementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/SetAnnouncement", ReplyAction="http://tempuri.org/IWebTigerHRWcf/SetAnnouncementResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SetAnnouncementResponse SetAnnouncement(SetAnnouncementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/TestSvcAccess", ReplyAction="http://tempuri.org/IWebTigerHRWcf/TestSvcAccessResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        TestSvcAccessResponse TestSvcAccess(TestSvcAccessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWebTigerHRWcf/TestSvcComCreate", ReplyAction="http://tempuri.org/IWebTigerHRWcf/TestSvcComCreateResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        bool TestSvcComCreate();
    }
}
