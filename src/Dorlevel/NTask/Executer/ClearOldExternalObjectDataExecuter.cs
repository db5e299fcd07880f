using System;
using System.Collections.Generic;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using BrinoRio.Repository;

namespace Dorlevel.NTask.Executer
{
    class ClearOldExternalObjectDataExecuter : ITaskExecuter
    {
        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            try
            {
                Dictionary<string, dynamic> taskParam = GetParams(pTaskSettings);

                using (NotificationRepo rp = new NotificationRepo())
                {
                    // A missing key or a non-numeric value throws here; the catch below turns that
                    // into an Error result.
                    var day = int.Parse(taskParam["ClearOldExternalObjectDataExecuter.DayRange"]);
                    rp.ClearOldExternalObjectData(day, NotificationType.DataClear);
                }

                return new TaskExecuteResult { Status = CodeExecuteStatus.Success };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
            finally { }
        }

        private Dictionary<string, dynamic> GetParams(ITaskSettings pTaskSettings)
        {
            Dictionary<string, dynamic> dic = new Dictionary<string, dynamic>();

            foreach (var m in pTaskSettings.PARAMS)
            {
                // With duplicate keys, the first value wins and later ones are ignored.
                if (!dic.ContainsKey(m.KEY))
                    dic.Add(m.KEY, m.VALUE);
            }

            return dic;
        }
    }
}
