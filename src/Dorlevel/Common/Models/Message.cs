using System;

namespace Dorlevel.Common.Models
{

    public class CallAppData
    {
        public string APPKEY { get; set; }
        public int USERID { get; set; }
        public string Info { get; set; }
    }

    public class TaskExecuteResult: Dorlevel.Common.Interface.ITaskExecuteResult
    {
        public  Dorlevel.Common.Enum.CodeExecuteStatus   Status { get; set; }
        public string Title { get; set; }
        public string Msg { get; set; }
        /// <summary>
        /// Result is typed as object, so callers must cast it to whatever the task returned.
        /// </summary>
        public Object Result { get; set; }
        public Exception ExecuterEx { get; set; }

    }
}
