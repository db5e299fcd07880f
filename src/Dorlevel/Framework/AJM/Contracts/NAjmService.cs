using System;
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.Core.DataAccess.Criteria;

namespace Dorlevel.Framework.AJM.Contracts {
    [ServiceContract]
    public interface INAjmService {
        [OperationContract]
        AjmTaskStoreListServiceResult GetAjmTasks(int userID, DateTime? startDTFrom = null, NAjmTaskExecParamFilter[] execParamfilters = null);
        [OperationContract]
        AjmTaskStoreListServiceResult GetAjmTaskListWPaging(NCriteria criteria, int page, int pageSize, IList<NOrder> sortingList);
        [OperationContract]
        AjmTaskStoreServiceResult GetAjmTask(int taskID);
        [OperationContract]
        AjmJobStoreListServiceResult GetAjmTaskHistory(int taskID);
        [OperationContract]
        AjmJobStoreServiceResult GetAjmTaskNextExecution(int taskID);
        [OperationContract]
        AjmJobStoreListServiceResult GetAjmTaskNextExecutions(int taskID);
        [OperationContract]
        AjmJobStoreListServiceResult GetAjmTaskSchedule(int taskID);

        [OperationContract]
        NTaskServiceCallResult AddAjmTask(NAjmTaskInfo taskInfo, NAjmTaskSettingsBase settings);
        [OperationContract]
        NTaskServiceCallResult CancelAjmTask(int taskID);
        [OperationContract]
        NTaskServiceCallResult DeleteAjmTask(int taskID);
        [OperationContract]
        NTaskServiceCallResult DeleteAjmJob(int taskID, int jobID);

    }

}
