using System;
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.AJM.Entity;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.AJM.Contracts.DTO;
using Dorlevel.Framework.Core.DataAccess.Criteria;

namespace Dorlevel.Framework.AJM
{
    [ServiceBehavior(
        InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple
        )]
    public class NAjmService : INAjmService
    {
        #region 'NAjmManager Access' Methods

        public AjmTaskStoreListServiceResult GetAjmTasks(int userID, DateTime? startDTFrom = null, NAjmTaskExecParamFilter[] execParamfilters = null)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTasks(userID, startDTFrom, execParamfilters);
        }

        public AjmTaskStoreListServiceResult GetAjmTaskListWPaging(NCriteria criteria, int page, int pageSize, IList<NOrder> sortingList)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTaskListWPaging(criteria, page, pageSize, sortingList);
        }

        public AjmTaskStoreServiceResult GetAjmTask(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTask(taskID);
        }

        public AjmJobStoreListServiceResult GetAjmTaskHistory(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTaskHistory(taskID);
        }

        public AjmJobStoreServiceResult GetAjmTaskNextExecution(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTaskNextExecution(taskID);
        }

        public AjmJobStoreListServiceResult GetAjmTaskNextExecutions(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTaskNextExecutions(taskID);
        }

        public AjmJobStoreListServiceResult GetAjmTaskSchedule(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().GetAjmTaskSchedule(taskID);
        }

        public NTaskServiceCallResult AddAjmTask(NAjmTaskInfo taskInfo, NAjmTaskSettingsBase settings)
        {
            return NSingleton<NAjmManager>.Instance().AddAjmTask(taskInfo, settings);
        }

        public NTaskServiceCallResult CancelAjmTask(Int32 taskID)
        {
            return NSingleton<NAjmManager>.Instance().CancelAjmTask(taskID);
        }

        public NTaskServiceCallResult DeleteAjmTask(int taskID)
        {
            return NSingleton<NAjmManager>.Instance().DeleteAjmTask(taskID);
        }

        public NTaskServiceCallResult DeleteAjmJob(int taskID, int jobID)
        {
            return NSingleton<NAjmManager>.Instance().DeleteAjmJob(taskID, jobID);
        }
        #endregion
    }
}
