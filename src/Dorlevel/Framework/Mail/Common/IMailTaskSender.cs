using System;

namespace Dorlevel.Framework.Mail.Common
{
    using System.Collections.Generic;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Excel;

    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TaskInfo
    {

        public string Subject { get; set; }
        

        public string Body { get; set; }
        

        public string Location { get; set; }
        

        public bool IsHtml { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime RemindeDueBy { get; set; }


        public int RemindeMinutesBeforeStart { get; set; }

        public bool IsReminderSet { get; set; }


        public List<string> AssignTo { get; set; }

        public List<string> AC { get; set; }

        public List<string> BC { get; set; }


        /// <summary>
        /// Recipient lists start empty so callers can add to them without null checks; unset dates
        /// stay DateTime.MinValue.
        /// </summary>
        public TaskInfo()
        {
            this.AssignTo = new List<string>();
            this.AC = new List<string>();
            this.BC = new List<string>();

        }


    }


}
