namespace Dorlevel.HR.Business.YBI
{
    using System;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="YBI.ISyncService")]
    public interface ISyncService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/Login", ReplyAction="http://tempuri.org/ISyncService/LoginResponse")]
        SyncLoginResult Login(string email, string password);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/SaveAdvertisement", ReplyAction = "http://tempuri.org/ISyncService/SaveAdvertisementResponse")]
        ResponseOfCreateAdvertisementResult SaveAdvertisement(System.Guid ticket, SaveAdvertisementRequest request, bool publish);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLookupNameList", ReplyAction = "http://tempuri.org/ISyncService/GetLookupNameListResponse")]
        ResponseOfArrayOfstring GetLookupNameList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLookupList", ReplyAction = "http://tempuri.org/ISyncService/GetLookupListResponse")]
        ResponseOfArrayOfSLookupItem GetLookupList(System.Guid ticket, string lookupName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLookupListWithLang", ReplyAction = "http://tempuri.org/ISyncService/GetLookupListWithLangResponse")]
        ResponseOfArrayOfSLookupItem GetLookupListWithLang(System.Guid ticket, string lookupName, int languageID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLookupListBulk", ReplyAction = "http://tempuri.org/ISyncService/GetLookupListBulkResponse")]
        ResponseOfArrayOfKeyValueOfstringArrayOfSLookupItemMTqk9KtJ GetLookupListBulk(System.Guid ticket, string[] lookupNameList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLookupListBulkWithLang", ReplyAction = "http://tempuri.org/ISyncService/GetLookupListBulkWithLangResponse")]
        ResponseOfArrayOfKeyValueOfstringArrayOfSLookupItemMTqk9KtJ GetLookupListBulkWithLang(System.Guid ticket, string[] lookupNameList, int languageID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetPositionTitleList", ReplyAction = "http://tempuri.org/ISyncService/GetPositionTitleListResponse")]
        ResponseOfArrayOfSOption GetPositionTitleList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetActiveAdList", ReplyAction="http://tempuri.org/ISyncService/GetActiveAdListResponse")]
        ResponseOfArrayOfint GetActiveAdList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetAdDetail", ReplyAction = "http://tempuri.org/ISyncService/GetAdDetailResponse")]
        ResponseOfArrayOfSAd GetAdDetail(System.Guid ticket, int[] adIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetCustomerFirmAdListWithHiddenOption", ReplyAction = "http://tempuri.org/ISyncService/GetCustomerFirmAdListWithHiddenOptionResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetCustomerFirmAdListWithHiddenOption(System.Guid ticket, System.DateTime minUpdateDate, int customerFirmID, bool includeHiddens);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/PublishAdvertisement", ReplyAction = "http://tempuri.org/ISyncService/PublishAdvertisementResponse")]
        ResponseOfboolean PublishAdvertisement(System.Guid ticket, int adID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/UnpublishAdvertisement", ReplyAction = "http://tempuri.org/ISyncService/UnpublishAdvertisementResponse")]
        ResponseOfboolean UnpublishAdvertisement(System.Guid ticket, int adID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetApplicationList", ReplyAction="http://tempuri.org/ISyncService/GetApplicationListResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetApplicationDetail", ReplyAction = "http://tempuri.org/ISyncService/GetApplicationDetailResponse")]
        ResponseOfArrayOfSApplicationDetail GetApplicationDetail(System.Guid ticket, int[] applicationIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetDeletedApplicationList", ReplyAction = "http://tempuri.org/ISyncService/GetDeletedApplicationListResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetDeletedApplicationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyncService/GetCvList", ReplyAction="http://tempuri.org/ISyncService/GetCvListResponse")]
        ResponseOfArrayOfKeyValueOfintUserCvpY8rz_Sex GetCvList(System.Guid ticket, int[] cvIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetTagList", ReplyAction = "http://tempuri.org/ISyncService/GetTagListResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetTagList(System.Guid ticket, System.DateTime startDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetDeletedTagList", ReplyAction = "http://tempuri.org/ISyncService/GetDeletedTagListResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetDeletedTagList(System.Guid ticket, System.DateTime startDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetTagDetail", ReplyAction = "http://tempuri.org/ISyncService/GetTagDetailResponse")]
        ResponseOfArrayOfTag GetTagDetail(System.Guid ticket, int[] tagIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetCvTagList", ReplyAction = "http://tempuri.org/ISyncService/GetCvTagListResponse")]
        ResponseOfArrayOfSTagCv GetCvTagList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetEvaluationList", ReplyAction = "http://tempuri.org/ISyncService/GetEvaluationListResponse")]
        ResponseOfArrayOfKeyValueOfintdateTime GetEvaluationList(System.Guid ticket, System.DateTime startDate, System.DateTime endDate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetEvaluationDetail", ReplyAction = "http://tempuri.org/ISyncService/GetEvaluationDetailResponse")]
        ResponseOfArrayOfKeyValueOfintArrayOfSEvaluationValueU_PGNkiu_P GetEvaluationDetail(System.Guid ticket, int[] applicationIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetEvaluationAttributeTypeList", ReplyAction = "http://tempuri.org/ISyncService/GetEvaluationAttributeTypeListResponse")]
        ResponseOfArrayOfSEvaluationAttributeType GetEvaluationAttributeTypeList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetEvaluationAttributeValueList", ReplyAction = "http://tempuri.org/ISyncService/GetEvaluationAttributeValueListResponse")]
        ResponseOfArrayOfSEvaluationAttributeValue GetEvaluationAttributeValueList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/AddEvaluationAttributeValue", ReplyAction = "http://tempuri.org/ISyncService/AddEvaluationAttributeValueResponse")]
        ResponseOfint AddEvaluationAttributeValue(System.Guid ticket, SEvaluationAttributeValue evaluationAttributeValue);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/DeleteEvaluationAttributeValue", ReplyAction = "http://tempuri.org/ISyncService/DeleteEvaluationAttributeValueResponse")]
        ResponseOfboolean DeleteEvaluationAttributeValue(System.Guid ticket, int evaluationAttributeValueID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/SetApplicationAttribute", ReplyAction = "http://tempuri.org/ISyncService/SetApplicationAttributeResponse")]
        ResponseOfboolean SetApplicationAttribute(System.Guid ticket, SCvApplication[] cvApplicationList, System.Nullable<int>[] attributeValueIDList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/SetApplicationStatus", ReplyAction = "http://tempuri.org/ISyncService/SetApplicationStatusResponse")]
        ResponseOfboolean SetApplicationStatus(System.Guid ticket, SCvApplicationStatus[] applicationStatusList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/SetApplicationViewed", ReplyAction = "http://tempuri.org/ISyncService/SetApplicationViewedResponse")]
        ResponseOfboolean SetApplicationViewed(System.Guid ticket, SCvApplication[] cvApplicationList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetFirmList", ReplyAction = "http://tempuri.org/ISyncService/GetFirmListResponse")]
        ResponseOfArrayOfFirm GetFirmList(System.Guid ticket);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISyncService/GetLogoList", ReplyAction = "http://tempuri.org/ISyncService/GetLogoListResponse")]
        ResponseOfArrayOfLogo GetLogoList(System.Guid ticket);
    }
}
