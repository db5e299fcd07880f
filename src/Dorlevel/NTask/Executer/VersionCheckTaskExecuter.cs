/*
 * Checks for a program update through an FTP controller, retrying on connection failures, and
 * caches the outcome so later runs with the same download flag can reuse it. Run reads the task
 * parameters, then reads or fills the shared object cache. It then maps the cached update result
 * to a success or error status and decides whether a notification is sent. System tasks always
 * skip the cached entry, and error results that carry an exception are evicted so the next run
 * checks again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using LUpdateClass;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Utils;



namespace Dorlevel.NTask.Executer
{
    class VersionCheckExecuter : ITaskExecuter
    {

        /// <summary>
        /// Only name resolution and connect failures count as connection errors worth retrying;
        /// every other status, such as a timeout, is not retried.
        /// </summary>
        bool isConnectionError(WebExceptionStatus status)
        {
            switch (status)
            {
                case WebExceptionStatus.NameResolutionFailure:
                    return true;
                case WebExceptionStatus.ConnectFailure:
                    return true;
                default:
                    return false;
            }
        }

        bool HasError(Exception handledException)
        {
            return handledException != null;
        }
        public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
        {
            try
            {
                // After the first attempt, up to three more calls are made while the connection
                // failure persists, so there are at most four attempts in total.
                int connection_trynumber = 3;
                int connection_trycount = 0;

                var taskParam = GetParams(pTaskSettings);

                var c = new FtpController();

                bool downloadUpdate = Convert.ToBoolean(taskParam["VersionCheck.Download"]);

                DateTime searchDate = DateTime.ParseExact(taskParam["VersionCheck.SearchDate"], UtiliyExtentions.DateFormatString, null);

                // The key keeps download runs and check-only runs apart, for example
                // VersionCheck#True versus VersionCheck#False.
                var key = $"VersionCheck#{downloadUpdate}";

                if (pTaskSettings.SYSTEMTASK)
                    DorlevelObjectCache.Instance.Remove(key);

                if (!DorlevelObjectCache.Instance.Contains(key))
                {
                    var result = c.UpdateDorlevel(downloadUpdate, searchDate);
                    while ((connection_trycount < connection_trynumber) && (isConnectionError(result.WebException)))
                    {
                        result = c.UpdateDorlevel(downloadUpdate, searchDate);
                        // The sleep comes after each retry, so the first retry follows the failed
                        // attempt immediately.
                        Thread.Sleep(1000);
                        connection_trycount = connection_trycount + 1;
                    }
                    // The result is cached even when every retry failed, and 240 is passed as its
                    // cache lifetime.
                    DorlevelObjectCache.Instance.Add(key, result, 240);
                }

                var data = DorlevelObjectCache.Instance.Get<UpdateResult>(key);

                // Notification starts out on and is switched off below only for cancelled updates
                // and for system tasks that hit a handled exception.
                pTaskSettings.SendNotification = true;

                if (isConnectionError(data.WebException))
                {
                    data.Mesaj = "https://download.example adresine erişim sağlanamadı. ";
                }

                if (data._Result == Result.Success || data._Result == Result.Available || data._Result == Result.NoUpdateAviable)
                    return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Msg = data.Mesaj, Result = data };
                else if (data._Result == Result.Error)
                {
                    if (HasError(data.HandledException))
                    {
                        LogMe.Add("Yeni versiyon kontorolu ftp hatası:" + data.HandledException.Message);
                        // Evicting the entry makes the next run query again instead of reusing
                        // this failed result.
                        DorlevelObjectCache.Instance.Remove(key);
                        if (pTaskSettings.SYSTEMTASK)
                        {
                            pTaskSettings.SendNotification = false;
                        }
                    }


                    return new TaskExecuteResult { Status = CodeExecuteStatus.Error, Msg = data.Mesaj, Result = data };
                }
                else if (data._Result == Result.CancelUpdate)
                {
                    pTaskSettings.SendNotification = false;
                    return new TaskExecuteResult { Status = CodeExecuteStatus.Success, Msg = data.Mesaj, Result = data };
                }
                else
                    return new TaskExecuteResult { Status = CodeExecuteStatus.Error, Msg = data.Mesaj, Result = data };

            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
            finally { }
        }



        /// <summary>
        /// Builds a key-to-value map from the task parameters, and the first value wins on
        /// duplicate keys. A missing key makes Run's index lookup throw, which its catch turns into
        /// an error result.
        /// </summary>
        private Dictionary<string, dynamic> GetParams(ITaskSettings pTaskSettings)
        {
            Dictionary<string, dynamic> dic = new Dictionary<string, dynamic>();

            foreach (var m in pTaskSettings.PARAMS)
            {
                if (!dic.ContainsKey(m.KEY))
                    dic.Add(m.KEY, m.VALUE);
            }

            return dic;
        }


    }

    public class YoutubeItem
    {
        public String Title { get; set; }
        public String Id { get; set; }
        public String Url { get; set; }
    }

    class YouTubeVideo
    {
        public String VideoID { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        public DateTime PublishDate { get; set; }
    }
}
