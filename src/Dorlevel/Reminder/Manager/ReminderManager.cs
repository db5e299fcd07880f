using Dorlevel.Common.Interface;
using Dorlevel.Common.Model;
using Dorlevel.Reminder.Repository;
using Dorlevel.Utils;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using BrinoRio.WebSocket;
using BrinoRio.Repository;
using System.IO;
using Dorlevel.ScheduleManager;

namespace Dorlevel.Reminder.Manager
{
    /// <summary>
    /// Handles reminder rows and passes their scheduling to QuartzManager. Init wires this class's
    /// callbacks onto each item so the scheduler can call back into it.
    /// </summary>
    public class ReminderManager : IScheduleTaskManager
    {
        public NotificationWebSocketServerManager Ws { get; set; }

        private static ReminderManager _Instance = null;
        public static ReminderManager Instance
        {
            get
            {
                // Created on first access. Ws is not set here and must be assigned before any
                // reminder runs, because DoExecute sends through it.
                if (_Instance.isNotAssigned())
                    _Instance= new ReminderManager();
                return _Instance;
            }
        }

        public ReminderManager() 
        {
            LogMe.Add("ReminderManager Instance Created", LogType.Info);            
        }

        public IEnumerable<ReminderModel> GetAll()
        {
            LogMe.Add("GetAll Reminder", LogType.Debug);
            using (var r = new ReminderRepo())
            {
                var _Items= r.GetAll();
                // Each returned item is passed to QuartzManager.GetJobScheduled before it goes
                // back to the caller.
                foreach(ReminderModel item in _Items)
                {
                   GetJobScheduled(item);
                }
                return _Items;
            }
        }

        public IEnumerable<ReminderModel> GetByUserID(int? UserID)
        {
            LogMe.Add(string.Format("GetByUserID Reminder UserID={0}", UserID), LogType.Debug);
            using (var r = new ReminderRepo())
            {
                // Every row is loaded and then filtered in memory. A null UserID matches only rows
                // whose SSOUSERID compares equal to null.
                IEnumerable<ReminderModel> _Items = r.GetAll().Where(x => x.SSOUSERID == UserID);
                foreach (ReminderModel item in _Items)
                {
                    GetJobScheduled(item);
                }
                return _Items;
            }
        }

        public ReminderModel Get(int id)
        {
            LogMe.Add(string.Format("Get Reminder id={0}",id), LogType.Debug);

            using (var r = new ReminderRepo())
            {
                ReminderModel item = r.GetById(id);
                // If GetById finds nothing, the unassigned value is returned as it is, and the
                // scheduler is not asked about it.
                if (item.isAssigned())
                {
                    GetJobScheduled(item);

                }
                return item;
            }
        }

        public ReminderModel Delete(int id)
        {
            using (var r = new ReminderRepo())
            {
                ReminderModel item = r.GetById(id);
                // A missing row and a failed delete both raise Exception("404"). The scheduled job
                // is removed only after the row delete succeeds.
                if (item.isAssigned())
                {
                    if (r.Delete(item))
                    {
                        DoDeleteJob(item);
                        return item;
                    }
                    throw new Exception("404");
                }
                throw new Exception("404");
            }
        }

        public ReminderModel Post(ReminderModel value)
        {
            using (var r = new ReminderRepo())
            {
                ReminderModel item = null;
                // An ID of -1 or less means a new row. Any other ID is an update.
                if (value.ID > -1)
                {
                    item = r.Update(value);
                    // The old job is removed before Init, so a changed time does not leave the
                    // previous trigger behind. Init adds a job only if the item still passes its
                    // check.
                    DoDeleteJob(item);
                    Init(item);
                }
                else
                {
                    item = r.Insert(value);
                    Init(item);
                }
                GetJobScheduled(item);

                return item;
            }

        }

        public INotificationModel ConvetToNotificationModel(INetSchedulerTask Item ,bool Silent)
        {
              ReminderModel item = (ReminderModel)Item;
            NotificationModel r = new NotificationModel()
            {
                TYPE = Common.Enum.NotificationType.Reminder,
                MESSAGE = item.MESSAGE,
                TITLE = item.TITLE,
                SSOUSERID = item.SSOUSERID,
                MESSAGEGUID = Guid.NewGuid().ToString().ToUpper(),
                EXTERNALID = item.ID,
                EXTERNALOBJECT= item,
                EXTERNALOBJECTTYPE = item.GetType().Name,
                RELEASEDATE= item.STARTTIME
            };
            if (item.ATTACHMENT!=null)
            {
                AttachmentModel _Attachment = new AttachmentModel();
                // The stored bytes are read as UTF-8 text and used as the Base64 data, so they
                // must already hold text.
                _Attachment.Base64Data = Encoding.UTF8.GetString(item.ATTACHMENT);
                _Attachment.DESCRIPTION = item.ATTACHMENTDESC;
                _Attachment.FILETYPE = Path.GetExtension(item.ATTACHMENTDESC);
                // The extension is compared without regard to case. Only ".dorlevelLnk" gives
                // File; anything else, including no extension, gives Url.
                if (_Attachment.FILETYPE.isAssigned() && _Attachment.FILETYPE.ToUpper() == ".dorlevelLnk".ToUpper())
                    _Attachment.TYPE = Common.Enum.AttachmentType.File;
                else
                    _Attachment.TYPE = Common.Enum.AttachmentType.Url;

                r.ATTACMENTS.Add(_Attachment);
            }
            // The reminder's owner is the only recipient.
            r.RECIPENTS.Add(new RecipentModel() {
                SSOUSERID =  item.SSOUSERID
            });
           
            return r;
        }

        public void DoAddQueue(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
        }

        public void DoCompleteItem(INetSchedulerTask Item)
        {
            QuartzManager.Instance.DoCompleteItem(Item);
        }

        public void DoDeleteJob(INetSchedulerTask Item)
        {
            QuartzManager.Instance.DeleteJob(Item);
        }

        public void DoExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            ReminderModel _ReminderModel = (ReminderModel)Item;
            using (var _NotificationRepo = new NotificationRepo())
            {
                INotificationModel _NotificationModel = ConvetToNotificationModel(_ReminderModel, false);
                // The inserted notification replaces the built one, so the sent model is what
                // Insert returned.
                _NotificationModel = _NotificationRepo.Insert((NotificationModel)_NotificationModel);
                Ws.SendNotification((NotificationModel)_NotificationModel, false);
                // Moves STARTTIME to NEXTTIME after sending, so the next run uses the following
                // time.
                DoUpdateStartTime(_ReminderModel);

                LogMe.Add(string.Format("{0} - {1} Notified ", _ReminderModel.GetType().Name, _ReminderModel.ID), LogType.Info);

            }
        }



        public void DoUpdateItem(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            ReminderModel item = (ReminderModel)Item;
            using (var r = new ReminderRepo())
            {
                r.Update(item);
            }
        }

        public void DoUpdateStartTime(INetSchedulerTask Item)
        {
            Item.STARTTIME = Item.NEXTTIME;
            QuartzManager.Instance.DoUpdateItem(Item);
        }

        public void DoAfterCheckItem(INetSchedulerTask Item, bool CheckResult)
        {
            // Only the first failed check marks the item completed and saves it. Items that are
            // already completed are not written again.
            if (!CheckResult && !Item.COMPLETED)
            {
                Item.COMPLETED = true;
                Item.STATUS = Common.Enum.ScheduleTaskStatus.Completed;
                LogMe.Add(string.Format("{0} - {1} Completed ", Item.GetType().Name, Item.ID), LogType.Debug);
                
                DoUpdateItem(Item, new NetSchedulerTaskEventArgs());
            }
        }

        public void GetJobScheduled(INetSchedulerTask Item)
        {
            QuartzManager.Instance.GetJobScheduled(Item);
        }

        public  void LoadUnComplatedItems()
        {
            LogMe.Add(string.Format("{0} - LoadUnComplatedItems", this.GetType().Name), LogType.Info);
            using (var _ReminderRepo = new ReminderRepo())
            {
                IEnumerable<ReminderModel> _Items = _ReminderRepo.GetUnComplatedItems();
                foreach (ReminderModel item in _Items)
                {
                    Init(item);
                }
            }
        }

        /// <summary>
        /// Base New Task İnit 
        /// </summary>
        /// <param name="Item"></param>
        public  void Init(INetSchedulerTask Item, bool Addjob=true)
        {
              
                // The callbacks are set before the check, so they are in place whenever the job is
                // added.
                Item.DoOnExecute = DoExecute;
                Item.DoOnUpdate = DoUpdateItem;
                Item.DoOnAddQueue = DoAddQueue;

            if(DoCheckItem(Item))
            {
                QuartzManager.Instance.AddJob(Item, 1);

            }
              
        }

        /// <summary>
        /// Besides returning the check result, this may mark the item completed and save it.
        /// </summary>
        private  bool DoCheckItem(INetSchedulerTask _NetSchedulerTask)
        {
            bool result = _NetSchedulerTask.DoCheckItem();
            DoAfterCheckItem(_NetSchedulerTask, result);

            return result;
        }
    }
}
