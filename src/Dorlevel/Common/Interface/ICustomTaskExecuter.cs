using System.Collections.Generic;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Adds a parameter list on top of the plain Run contract of ITaskExecuter.
    /// </summary>
    public interface ICustomTaskExecuter: ITaskExecuter
    {
        List<TaskParam> TaskParamList { get; set; }
    }
}
