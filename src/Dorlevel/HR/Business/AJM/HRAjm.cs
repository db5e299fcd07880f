/*
 * Schedules a task on a remote AJM service over WCF and keeps a text trace of each attempt.
 * AddTask calls Connect, which builds a channel through CreateProxy only when _proxy is null. It
 * then turns the chosen ExecType into a recurrence settings object, sends that with the task info
 * through _proxy, and calls Disconnect to close and clear the channel. The _proxy and log fields
 * are shared by all the methods, so a channel lives for one call while log keeps growing across
 * calls on the same instance.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Dorlevel.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DataAccess.Main;

using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Service.Client;


using Dorlevel.Common.Products;
using System.ServiceModel;

namespace Dorlevel.HR.Business.AJM
{
    public class HRAjm : HrBaseBusiness
    {

        #region Variables...

        /// <summary>
        /// Channel to the AJM service. It is null between calls, set by CreateProxy, and cleared
        /// again by Disconnect or by AddTask's error path, so the next call opens a new one.
        /// </summary>
        private INAjmService _proxy;

        /// <summary>
        /// Returns the service's result for the submitted task. For an ExecType value with no case
        /// below, nothing is sent and the empty result built at the start is returned. interval is
        /// used only by Daily and Weekly, expireDate only by Daily, Weekly and Monthly, and the
        /// lists and DateType only by Weekly and Monthly.
        /// </summary>
        public NTaskServiceCallResult AddTask(NAjmTaskInfo ajmTaskInfo,
            DateTime startDate,
            DateTime? expireDate,
            NAjmTaskSettingsBase.ExecType taskType,
            int interval = 1,
            NAjmTaskSettingsBase.MisFireInstruction misFire = NAjmTaskSettingsBase.MisFireInstruction.DoNow,
            List<NAjmTaskSettingsMonthly.Day> SelectedDays = null,
            List<DayOfWeek> SelectedDaysofWeek = null,
            List<NAjmTaskSettingsMonthly.Month> SelectedMonths = null,
            List<NAjmTaskSettingsMonthly.DayGroup> SelectedDayGroup = null,
            NAjmTaskSettingsMonthly.DateType? DateType = null
            )
        {
            // Each step is appended before the next can fail, so the trace written by the catch
            // and finally blocks shows how far the call got.
            log = log + "AddTask // ";
            try
            {
                NTaskServiceCallResult result = new NTaskServiceCallResult();
                log = log + "result // ";
                // Connect reuses an existing channel. If building one fails, it only notes the
                // exception in log, and the failure then surfaces when the proxy is used below.
                Connect();
                
                log = log + "Connected // ";

                log = log + "taskType: " + taskType.ToString() + " // ";
                log = log + "ajmTaskInfo.UserID: " + ajmTaskInfo.UserID + " // ";
                log = log + "ajmTaskInfo.AsmQualifiedBaseTypeName: " + ajmTaskInfo.AsmQualifiedBaseTypeName + " // ";
                log = log + "ajmTaskInfo.AsmQualifiedTypeName: " + ajmTaskInfo.AsmQualifiedTypeName + " // ";
                log = log + "ajmTaskInfo.RequiresDBConnection: " + ajmTaskInfo.RequiresDBConnection + " // ";
                log = log + "startDate: " + startDate.ToString() + " // ";                
                log = log + "misFire: " + misFire.ToString() + " // ";                

                switch (taskType)
                {
                    // Messenger ignores startDate and schedules a single run 1000 ms after the
                    // current time.
                    case NAjmTaskSettingsBase.ExecType.Messenger:
                        NAjmTaskSettingsOnce onceSettings1 = NAjmTaskRecurrence.Once(DateTime.Now.AddMilliseconds(1000));
                        // Each case wraps its recurrence in ExSettings with the caller's misFire
                        // and the same flag, count and limit unit, except the day-group monthly
                        // branch, which passes 0 as the count.
                        NAjmTaskSettingsOnce exSettingsOnce1 = NAjmTaskRecurrence.ExSettings(onceSettings1, true, misFire, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                        result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsOnce1);
                        break;

                    case NAjmTaskSettingsBase.ExecType.Once:
                        NAjmTaskSettingsOnce onceSettings = NAjmTaskRecurrence.Once(startDate);
                        NAjmTaskSettingsOnce exSettingsOnce = NAjmTaskRecurrence.ExSettings(onceSettings, true, misFire, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                        result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsOnce);
                        break;

                    case NAjmTaskSettingsBase.ExecType.Daily:
                        NAjmTaskSettingsDaily dailySettings = NAjmTaskRecurrence.Daily(startDate, interval, expireDate);
                        NAjmTaskSettingsDaily exSettingsDaily = NAjmTaskRecurrence.ExSettings(dailySettings, true, misFire, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                        result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsDaily);
                        break;

                    case NAjmTaskSettingsBase.ExecType.Weekly:
                        NAjmTaskSettingsWeekly weeklySettings = NAjmTaskRecurrence.Weekly(startDate, SelectedDaysofWeek, interval, expireDate);
                        NAjmTaskSettingsWeekly exSettingsWeekly = NAjmTaskRecurrence.ExSettings(weeklySettings, true, misFire, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                        result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsWeekly);
                        break;

                    case NAjmTaskSettingsBase.ExecType.Monthly:
                        // Only ByMonthDays selects months plus day numbers. Any other value,
                        // including a null DateType, takes the day-group form, which also uses
                        // SelectedDaysofWeek.
                        if (DateType == NAjmTaskSettingsMonthly.DateType.ByMonthDays)
                        {
                            NAjmTaskSettingsMonthly monthlySettings = NAjmTaskRecurrence.MonthlyWithSpecificDays(startDate, SelectedMonths, SelectedDays, expireDate);
                            NAjmTaskSettingsMonthly exSettingsMonthly = NAjmTaskRecurrence.ExSettings(monthlySettings, true, misFire, 1, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                            result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsMonthly);
                        }
                        else
                        {
                            NAjmTaskSettingsMonthly monthlySettings = NAjmTaskRecurrence.MonthlyWithDayGroups(startDate, SelectedMonths, SelectedDayGroup, SelectedDaysofWeek, expireDate);
                            NAjmTaskSettingsMonthly exSettingsMonthly = NAjmTaskRecurrence.ExSettings(monthlySettings, true, misFire, 0, NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times);
                            result = this._proxy.AddAjmTask(ajmTaskInfo, exSettingsMonthly);

                        }

                        break;

                }

                // Because the channel is closed and cleared on success, every AddTask call builds
                // a fresh proxy in Connect.
                Disconnect();

                return result;

            }
            catch (Exception ex)
            {
                // Abort tears the channel down without the graceful Close used by Disconnect,
                // which would itself throw on a faulted channel. Clearing _proxy makes the next
                // Connect create a new one.
                if (_proxy != null)
                {
                    ((ICommunicationObject)_proxy).Abort();
                    _proxy = null;
                }
                try
                {
                    // Writes the trace plus the exception to hrajm.txt in the working directory,
                    // falling back to the drive root if that write fails.
                    File.WriteAllText(Environment.CurrentDirectory + "\\hrajm.txt", log + ex.ToString());
                }
                catch (Exception ex2)
                {
                    File.WriteAllText("c:\\hrajm.txt", log + ex.ToString());
                }
                // Adding the exception to log makes the finally block's write to c:\hrajm.txt
                // carry it too.
                log = log + ex.ToString();
                throw ex;
            }
            finally
            {
                try
                {
                    // Runs on both success and failure and overwrites the file with the whole
                    // accumulated log. Any write error is swallowed, so it cannot replace the
                    // method's own result or exception.
                    File.WriteAllText("c:\\hrajm.txt", log);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Never reset in this class, so it accumulates the traces of every AddTask call made on
        /// this instance.
        /// </summary>
        private string log = "HRAjm // ";

        #endregion

        #region Private Methods..

        /// <summary>
        /// Servis proxy oluşturma işlemi
        /// </summary>
        private void CreateProxy()
        {
            // The endpoint comes from the "AjmServiceAddr" setting with SecurityMode.None. The
            // 60-minute operation timeout applies to every call made through this channel.
            _proxy = NWcfClientUtils.GetChannel<INAjmService>(NWcfServiceUtils.GetEndpointAddress("AjmServiceAddr"), null, System.ServiceModel.SecurityMode.None, true);
            ((IContextChannel)_proxy).OperationTimeout = System.TimeSpan.FromMinutes(60);
            
        }

        /// <summary>
        /// Servis bağlantı işlemi
        /// </summary>
        private void Connect()
        {
            log = log + "connect started//";
            // A channel that already exists is reused as is.
            if (_proxy != null){
                log = log + "proxy null//";
                return;
            }
            try
            {
                log = log + "CreateProxy started//";
                CreateProxy();
                log = log + "CreateProxy completed//";
            }
            catch (Exception ex)
            {
                log = log + "connect exp:" + ex.ToString();
                if (_proxy != null)
                {
                    ((ICommunicationObject)_proxy).Abort();
                }

            }
        }

        /// <summary>
        /// Servis bağlantı kesme işlemi
        /// </summary>
        private void Disconnect()
        {
            if (_proxy == null)
            {
                return;
            }
            ((ICommunicationObject)_proxy).Close();
            _proxy = null;
        }

        #endregion

    }
}
