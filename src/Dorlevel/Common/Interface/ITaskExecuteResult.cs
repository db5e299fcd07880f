using Dorlevel.Common.Enum;
using System;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Outcome of one executer run. ExecuterEx holds any caught exception, and Status holds the
    /// overall result.
    /// </summary>
    public interface ITaskExecuteResult
    {
        object Result { get; set; }
        string Title { get; set; }
        string Msg { get; set; }
        Exception ExecuterEx { get; set; }
        CodeExecuteStatus Status { get; set; }
    }
}
