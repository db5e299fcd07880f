using Dorlevel.Common.Enum;
using System.Collections.Generic;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Settings for one task. Which fields matter depends on LANGUAGE and PREDEFINEDTASKTYPE.
    /// </summary>
    public interface ITaskSettings
    {
        string CODE { get; set; }
        string ASSEMBLYNAME { get; set; }
        string FILENAME { get; set; }
        string ARGUMENT { get; set; }
        int DYNAMICDATE { get; set; }
        int TIMEOUT { get; set; }
        int SQLRECCOUNT { get; set; }
        List<TaskParam> PARAMS { get; set; }     
        CodeLanguage LANGUAGE { get; set; }
        /// <summary>
        /// The session whose credentials the task runs under.
        /// </summary>
        IDorlevelSession NETSISSESSION { get; set; }
        PreDefinedTaskType PREDEFINEDTASKTYPE { get; set; }
        object Data { get; set; }
		bool SendNotification { get; set; }
        bool SYSTEMTASK { get; set; }
        /// <summary>
        /// Optional cron text for the task's timing.
        /// </summary>
        string CUSTOMCRONEXPRESSION { get; set; }
    }
    
}
