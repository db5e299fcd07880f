using System;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;

namespace Dorlevel.NTask.Executer
{
    class EmptyTaskExecuter : ITaskExecuter
    {
        /// <summary>
        /// Always reports Success and never reads the settings.
        /// </summary>
        public ITaskExecuteResult Run(ITaskSettings settings)
        {
            try
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
            finally { }
        }

    }
}
