using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;
using System.Collections.Generic;

namespace Dorlevel.Framework.AJM.Contracts {
    /// <summary>
    /// Describes a task to run: its type name, parameters, database need and user.
    /// </summary>
    public interface INAjmTaskInfo {
        string AsmQualifiedTypeName { get; set; }
        Dictionary<string, object> ExecutionParams { get; set; }
        bool RequiresDBConnection { get; set; }
        int UserID { get; set; }
    }

}
