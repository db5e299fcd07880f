using System;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Database.Repository;
using Dorlevel.Utils;

namespace Dorlevel.NTask.Executer
{
    class SQLExecuter : ITaskExecuter
    {
        public ITaskExecuteResult Run(ITaskSettings settings)
        {
            try
            {
                // The first parameter must hold the serialized context; an empty PARAMS list
                // throws and ends as Error.
                var ctxInfo = JSonSerializer<Common.NetContextInfo>.DeSerialize(settings.PARAMS[0].VALUE);
                string ret = "";
                using (GenericCustomRepo rp = new GenericCustomRepo(ctxInfo))
                {
                    var sql = settings.CODE.Base64Decode();
                    var customDt = rp.ExecuteCustomSQL(sql);
                    // A table whose first column is AfRowCo is emptied, so it counts as zero rows.
                    if (customDt.Columns.IndexOf("AfRowCo") == 0)
                    {
                        customDt.Clear();
                    }
                    // Below the threshold, notification is turned off and Result stays empty; e.g.
                    // SQLRECCOUNT 5 with 3 rows.
                    if (customDt.Rows.Count < settings.SQLRECCOUNT)
                    {
                        settings.SendNotification = false;
                    }
                    else if (customDt.Rows.Count > 0 && customDt.Rows.Count >= settings.SQLRECCOUNT)
                    {
                        ret = customDt.ExportAsBase64();
                    }
                }
                // Success is returned even when the notification was turned off.
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Result = ret };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
            finally { }
        }

    }
}
