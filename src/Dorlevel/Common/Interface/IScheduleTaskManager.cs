using System.Collections.Generic;
using System.Net.WebSockets;
using Dorlevel.Common.Model;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Scheduling operations that work through INetSchedulerTask instead of a concrete model.
    /// </summary>
    public interface IScheduleTaskManager
    {
        #region Modelden Bağımsız işlemler
        /// <summary>
        /// Silent is passed through to the resulting notification.
        /// </summary>
        INotificationModel ConvetToNotificationModel(INetSchedulerTask Item,bool Silent);
        void DoCompleteItem(INetSchedulerTask Item);
        void DoDeleteJob(INetSchedulerTask Item);
        void DoExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e);
        void DoUpdateItem(INetSchedulerTask Item, NetSchedulerTaskEventArgs e);
        void DoAddQueue(INetSchedulerTask Item, NetSchedulerTaskEventArgs e);
        void DoUpdateStartTime(INetSchedulerTask Item);
        void GetJobScheduled(INetSchedulerTask Item);
        void LoadUnComplatedItems();
        /// <summary>
        /// Addjob chooses whether initialising the item also registers its job.
        /// </summary>
        void Init(INetSchedulerTask Item, bool Addjob);
        #endregion
    }

    /// <summary>
    /// Supplies the items that LoadUnComplatedItems puts back into the schedule.
    /// </summary>
    public interface IScheduleTaskRepository<TEntity> where TEntity: IBaseModel
    {
        IEnumerable<TEntity> GetUnComplatedItems();
    }
}
