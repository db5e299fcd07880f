using System;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Common.Templates;
using Dorlevel.Utils;

namespace Dorlevel.NTask.Executer
{
    class ReportTaskExecuter : ITaskExecuter
    {
        private BaseTemplate GetTemplate()
        {
            return new ExecuteReportTemplate();
        }


        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            BaseTemplate tpl = GetTemplate();

            if (UtiliyExtentions.isAssigned(tpl))
            {
                var r = DorlevelTaskExecuter.CodeGenerateAndExecute(tpl, pTaskSettings);
                r.Msg = r.Msg;
                // Non-empty Data replaces the generated Result, but only on success; a failed run
                // keeps its own Result.
                if (r.Status == CodeExecuteStatus.Success && (string)pTaskSettings.Data != "")
                {
                    r.Result = (string)pTaskSettings.Data;
                }

                return r;
            }


            // Reached only when no template is assigned; the error is returned, not thrown.
            return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = new Exception("Undefined Task Executer"), Result = "Undefined Task Executer" };
        }
    }
}
