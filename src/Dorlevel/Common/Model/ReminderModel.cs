using Dapper.Contrib.Extensions;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Utils;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// Dapper.Contrib maps this class to TBLREMINDER, and members marked Write(false) are left out
    /// of insert and update.
    /// </summary>
    [Table("TBLREMINDER")]
    public class ReminderModel:BaseModel, IReminderModel, INetSchedulerTask
    {
        [Key]
        public override int ID { get; set; }

        public string TITLE { get; set; }

        public string MESSAGE { get; set; }

        public int SSOUSERID { get; set; }


        public DateTime STARTTIME { get; set; }

        public DateTime ENDTIME { get; set; }

        public int RECURRENCE { get; set; }

        public bool COMPLETED { get; set; }

        // Tekrarlama sıklığı
        public ReCurranceType RECURRENCETYPE { get; set; }

        /// <summary>
        /// Kept only in memory, not stored with the reminder row.
        /// </summary>
        [Write(false)]
        public List<string> CUSTOMCRONEXPRESSIONS { get; set; }

        //Attachment
        [JsonIgnore]
        public Byte[] ATTACHMENT { get; set; }

        /// <summary>
        /// ATTACHMENT is excluded from JSON, while ATTACHMENTBASE64 is excluded from the database.
        /// JSON therefore carries the text form, and the table carries the bytes.
        /// </summary>
        public string ATTACHMENTDESC { get; set; }
        [Write(false)]
        public string ATTACHMENTBASE64
        {
            // Recomputed from ATTACHMENT on every read, and empty when there is no attachment.
            get
            {
                if (ATTACHMENT != null)
                    _ATTACHMENTBASE64 = System.Text.Encoding.UTF8.GetString(ATTACHMENT);
                else
                    _ATTACHMENTBASE64 = "";

                return _ATTACHMENTBASE64;
            }
            set
            {
                _ATTACHMENTBASE64 = value;
                // An unassigned value leaves ATTACHMENT as it was, so it does not clear the
                // attachment.
                if (_ATTACHMENTBASE64.isAssigned())
                {
                    try
                    {
                        ATTACHMENT = System.Text.Encoding.UTF8.GetBytes(_ATTACHMENTBASE64);
                    }
                    catch (Exception)
                    {
                        ATTACHMENT = null;
                    }
                }
            }
        }

        [Write(false)]
        public DateTime NEXTTIME { get; set; }
        [Write(false)]
        public List<DateTime> TIMESCHEDULE { get; set; }
        [Write(false)]
        public ScheduleTaskStatus STATUS { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnUpdate { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnExecute { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnBeforeExecute { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnCanExecute { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnAfterExecute { get; set; }
        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnAddQueue { get; set; }

        [Write(false)]        
        public List<SchedulerTaskTraModel> SCHEDULERTASKTRAS { get; set; }
        public ReminderModel()
        {
            // ID stays -1 until Dapper.Contrib fills the key on insert.
            ID           = -1;
            // STARTTIME is two seconds ahead, so a fresh reminder passes DoCheckItem for about two
            // seconds. ENDTIME equals STARTTIME, so the window closes at the same moment.
            STARTTIME    = DateTime.Now.AddSeconds(2);
            ENDTIME      = STARTTIME;
            RECURRENCE   = 0;
            RECURRENCETYPE = ReCurranceType.None;
            // Lists start empty, not null, so callers can add entries at once.
            SCHEDULERTASKTRAS = new List<SchedulerTaskTraModel>();
            CUSTOMCRONEXPRESSIONS = new List<string>();
        }
        private string _ATTACHMENTBASE64;

        /// <summary>
        /// For ID 42 this gives "ReminderModel_42". Every unsaved reminder gives
        /// "ReminderModel_-1".
        /// </summary>
        public string GetJobKey() =>  string.Format("ReminderModel_{0}", ID.ToString());
        public bool DoCheckItem()
        {
            DateTime now = DateTime.Now;
            // The item is eligible only when it is not completed and neither STARTTIME nor ENDTIME
            // lies in the past.
            return !this.COMPLETED && !(STARTTIME < now) && !(ENDTIME < now);
        }

        /// <summary>
        /// Runs the hooks in the order before, execute, after. Each hook gets a fresh args object,
        /// so a Result set by one hook is not seen by the next. DoOnCanExecute is not raised here.
        /// </summary>
        public void Execute()
        {
           
            if (DoOnBeforeExecute.isAssigned())
                DoOnBeforeExecute(this, new NetSchedulerTaskEventArgs());

            if (DoOnExecute.isAssigned())
                DoOnExecute(this, new NetSchedulerTaskEventArgs());

            if (DoOnAfterExecute.isAssigned())
                DoOnAfterExecute(
                    this, 
                    new NetSchedulerTaskEventArgs());
        }
    }
}
