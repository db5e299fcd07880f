/*
 * Runs a task's Python source, stored Base64-encoded in its settings, on a new IronPython engine
 * and wraps the outcome in a task result.
 */
using System;
using IronPython.Hosting;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Utils;

namespace Dorlevel.NTask.Executer
{

    class PhytonTaskExecuter : ITaskExecuter
    {


        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            if (LogMe.DetailLog)
                LogMe.Add(pTaskSettings.CODE.Base64Decode());

            try
            {
                var engine = Python.CreateEngine();
                // The decoded source is trimmed before running, and the returned value becomes the
                // message, or an empty string when it is null.
                var ret = engine.Execute(pTaskSettings.CODE.Base64Decode().Trim());
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Msg = ret == null ? string.Empty : ret.ToString() };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
            finally { }
        }
    }
}
