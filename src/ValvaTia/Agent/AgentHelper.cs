/*
 * Runs scheduled agent tasks stored in a task jobs table and records their progress in a task
 * history table. executeTasks picks the tasks due at a given minute through getTaskList and checks
 * the agent settings. It then opens one Excel instance through GetXLApp, which registers an add-in
 * and logs in through a macro, and hands each task to executeSingleTask or executeRecurringTask
 * before releasing Excel. executeSingleTask marks the task started and dispatches on task type to
 * the Excel refresh, table snapshot or data check routine. It then writes the completed or
 * not-completed state and history rows, and may deactivate the task. All database work goes
 * through a new LThreadSafeDBIO built from m_ConnectionString, which both entry points replace
 * with AppGlobal.baseConnectionString once Excel is ready.
 */
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using ValvaTia;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using System.Net;

namespace ValvaTia.Agent
{
    /// <summary>
    /// Holds only a connection string; each database call builds its own LThreadSafeDBIO from it
    /// rather than keeping a connection on the instance.
    /// </summary>
    public class AgentHelper
    {
        /// <summary>
        /// Used by every query here. The constructor sets it, and executeTasks and the one-argument
        /// executeSingleTask later replace it with AppGlobal.baseConnectionString, so history rows
        /// written before that point use the caller's value.
        /// </summary>
        private string m_ConnectionString = string.Empty;

        public AgentHelper(string connectionString)
        {
            m_ConnectionString = connectionString;
        }
        
        /// <summary>
        /// Inserts one history row for a task and returns whether the insert succeeded. Any
        /// exception is logged as a warning and reported as false, so callers never see it thrown.
        /// errorCode is stored as text.
        /// </summary>
        public bool writeToTaskHistory(int taskRef, int errorCode, string errorDesc, TaskErrorType errorType)
        {
            bool result = false;

            string queryString = string.Empty;
            string errStr = string.Empty;
            // Only TaskErrorType.info gets the localized info label; every other value is written
            // with the error label.
            string errType = TaskErrorType.info == errorType ? LocalizationHelper.localize("TasksHelper_Info") : LocalizationHelper.localize("TasksHelper_Error");
            try
            {
                List<SqlParameter> prms = new List<SqlParameter>();
                prms.Add(new SqlParameter("@TASKREF", taskRef));
                prms.Add(new SqlParameter("@ERRCODE", Convert.ToString(errorCode)));
                prms.Add(new SqlParameter("@ERRDESC", errorDesc));
                prms.Add(new SqlParameter("@TYPE", errType));
                // The due date is stored as text: day and month without leading zeros, a
                // four-digit year and a 24-hour time, so 9:05 in the evening shows as 21:05. The
                // slash is the current culture's date separator.
                prms.Add(new SqlParameter("@DUEDATE", string.Format("{0:d/M/yyyy HH:mm}", System.DateTime.Now)));
                queryString = "INSERT INTO DORRANOR_TASKHISTORY (TASKREF, ERRCODE, ERRDESC, [TYPE], DUEDATE) VALUES (@TASKREF, @ERRCODE, @ERRDESC, @TYPE, @DUEDATE)";
                // The result comes straight from ExecuteNonQueryFromBaseConnection; errStr is
                // filled by that call but is not passed back to the caller.
                result = (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(queryString, prms.ToArray(), ref errStr);
            }
            catch (Exception ex)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "writeToTaskHistory", ex);
            }

            return result;
        }

        /// <summary>
        /// Maps DayOfWeek to a Monday-first number, Monday 1 through Sunday 7, unlike the enum,
        /// where Sunday is 0. Every DayOfWeek value has a case, so the 0 default is not returned
        /// for a real date.
        /// </summary>
        private int LGetDayOfWeek(DateTime val)
        {
            int result = 0;
            switch (val.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    result = 1;
                    break;
                case DayOfWeek.Tuesday:
                    result = 2;
                    break;
                case DayOfWeek.Wednesday:
                    result = 3;
                    break;
                case DayOfWeek.Thursday:
                    result = 4;
                    break;
                case DayOfWeek.Friday:
                    result = 5;
                    break;
                case DayOfWeek.Saturday:
                    result = 6;
                    break;
                case DayOfWeek.Sunday:
                    result = 7;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the active task rows due at the given minute, or null when the query reports an
        /// error or nothing is left after filtering, so callers treat null as no work. SQL
        /// preselects by schedule type; then rows whose start date-time is still in the future, or
        /// whose dead date-time has passed, are removed in memory.
        /// </summary>
        private DataTable getTaskList(DateTime now)
        {
            // Day lists are matched by a '#'-prefixed day number, so a run on a Wednesday searches
            // DAYLIST for '#3'.
            string nowDayOfWeek = "#" + LGetDayOfWeek(now).ToString();
            // Start times are compared with LIKE 'HH:mm%', so a stored time with seconds, such as
            // 08:30:00, still matches a run at 08:30.
            string nowStartTime = string.Format("{0:HH:mm}", now);
            // One-time tasks keep their start date as ddMMyyyy text, and it must equal this value
            // exactly.
            string nowStartDate = string.Format("{0:ddMMyyyy}", now);

            string queryString = "SELECT * FROM DORRANOR_TASKJOBS";
            queryString += " WHERE";
            queryString += " (ISACTIVE = 1)";
            // Comparing with > '' drops rows whose start date or start time is empty or NULL.
            queryString += " AND (STARTDATE > '')";
            queryString += " AND (STARTTIME > '')";
            // The schedule clauses below are joined by OR inside this parenthesis. One-time tasks
            // also need LASTSTATE to be not-begun. Monthly tasks need the month as a '#'-delimited
            // MNTHLIST entry, so month 3 matches '#3', '#1#3#5' or '#1#3' but not '#13', and the
            // day of the month in MNTHOFDAY. Recurring tasks with both fields set are returned on
            // every run and left to executeRecurringTask.
            queryString += " AND (";
            // execute onetime task
            queryString += string.Format("      ((SCHTYPE = {0}) AND (LASTSTATE = {1}) AND (STARTTIME LIKE '{2}%') AND (STARTDATE = '{3}'))", (int)TaskScheduleType.onetime, (int)TaskState.taskNotBegin, nowStartTime, nowStartDate);

            // execute weekly task
            queryString += string.Format("      OR ((SCHTYPE = {0}) AND (DAYLIST LIKE '%{1}%') AND (STARTTIME LIKE '{2}%'))", (int)TaskScheduleType.weekly, nowDayOfWeek, nowStartTime);

            // execute daily task
            queryString += string.Format("      OR ((SCHTYPE = {0}) AND (DAYLIST LIKE '%{1}%') AND (STARTTIME LIKE '{2}%'))", (int)TaskScheduleType.daily, nowDayOfWeek, nowStartTime);

            // execute monthly task
            queryString += string.Format("      OR ((SCHTYPE = {0}) AND ((MNTHLIST = '#{1}') OR (MNTHLIST LIKE '%#{1}#%') OR (MNTHLIST LIKE '%#{1}')) AND (MNTHOFDAY = '{2}') AND (STARTTIME LIKE '{3}%'))", (int)TaskScheduleType.monthly, now.Month, now.Day, nowStartTime);

            // execute recurring task
            queryString += string.Format("      OR ((SCHTYPE = {0}) AND (MNTHLIST > '') AND (MNTHOFDAY > ''))", (int)TaskScheduleType.recurring);

            // Closes the OR group opened before the schedule clauses.
            queryString += "     )";

            string errStr = string.Empty;
            // A non-empty errStr makes the method return null even if a table came back.
            DataTable result = (new LThreadSafeDBIO(m_ConnectionString)).GetDataTableOfQueryFromBaseConnection(queryString, null, 0, ref errStr);
            if (string.IsNullOrEmpty(errStr) && result != null && result.Rows != null && result.Rows.Count > 0)
            {
                // Rows are walked from the last to the first so that RemoveAt does not shift rows
                // still waiting to be checked.
                for (int i = result.Rows.Count - 1; i >= 0; i--)
                {
                    TaskRec task = new TaskRec(result.Rows[i]);
                    // A start of DateTime.MinValue is treated as unset, so only a real start later
                    // than now removes the row.
                    if ((task.NP_StartDateTime.CompareTo(DateTime.MinValue) > 0) && (task.NP_StartDateTime.CompareTo(now) > 0))
                    {
                        result.Rows.RemoveAt(i);
                        continue;
                    }
                    // Likewise a set dead date-time earlier than now removes the task; a dead time
                    // equal to now still runs.
                    if ((task.NP_DeadDateTime.CompareTo(DateTime.MinValue) > 0) && (now.CompareTo(task.NP_DeadDateTime) > 0))
                    {
                        result.Rows.RemoveAt(i);
                        continue;
                    }
                }

                // When every row was filtered out, null is returned rather than an empty table.
                if (result.Rows.Count > 0)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads one task by LOGICALREF. Null is returned only when the query reports an error;
        /// otherwise whatever FirstRow returns is wrapped in a TaskRec.
        /// </summary>
        public TaskRec getTask(int taskRef)
        {
            string queryString = string.Format("SELECT * FROM DORRANOR_TASKJOBS WHERE (LOGICALREF = {0})", taskRef);
            string errStr = string.Empty;
            DataTable result = (new LThreadSafeDBIO(m_ConnectionString)).GetDataTableOfQueryFromBaseConnection(queryString, null, 0, ref errStr);
            if (string.IsNullOrEmpty(errStr))
            {
                return new TaskRec(result.FirstRow());
            }
            return null;
        }

        /// <summary>
        /// Copies a source table into a snapshot table named with an _WH suffix, then stamps the
        /// report group's last-sync date and user. execString holds the table name and the report
        /// group reference separated by '|'; for example, 'dbo.Sales|12' copies [dbo].[Sales] into
        /// [dbo].[Sales_WH] and updates report group 12. Each step runs only if the one before
        /// succeeded, and exceptions, such as a missing second part, are logged and yield false.
        /// </summary>
        private bool executeOfflineModelTask(TaskRec task, ref string errStr)
        {
            errStr = string.Empty;
            bool result = false;

            try
            {
                string[] execParts = task.execString.Split('|');
                // Both names are bracket-quoted part by part before being placed into the SQL
                // text.
                string sourceTable = quoteTableName(execParts[0]);
                string snapshotTable = quoteTableName(execParts[0] + "_WH");
                // The snapshot is dropped first when it exists as a user table, because SELECT
                // INTO fails if its target table already exists.
                string tableName = "IF EXISTS (SELECT * FROM DBO.SYSOBJECTS WHERE ID = OBJECT_ID(@WHTABLE) AND OBJECTPROPERTY(ID, N'IsUserTable') = 1) DROP TABLE " + snapshotTable;
                SqlParameter[] dropPrms = new SqlParameter[]
                {
                    new SqlParameter("@WHTABLE", snapshotTable)
                };
                (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(tableName, dropPrms, ref errStr);
                // The drop call's return value is not used; success is judged by errStr staying
                // empty.
                result = string.IsNullOrEmpty(errStr);
                if (result)
                {
                    // SELECT INTO creates the snapshot with the source's columns and rows. NOLOCK
                    // reads without taking shared locks.
                    tableName = string.Format("SELECT * INTO {0} FROM {1} WITH (NOLOCK)", snapshotTable, sourceTable);
                    result = (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(tableName, null, ref errStr);
                }
                if (result)
                {
                    // Runs only once the snapshot exists, recording GETDATE() and the logged-in
                    // user number for the report group named by the second execString part.
                    tableName = "UPDATE DORRANOR_REPORTGRPS SET RPG_LASTSYNC_DATE=GETDATE(),RPG_LASTSYNC_BY=@SYNCBY WHERE RPG_REF=@RPGREF";
                    SqlParameter[] prms = new SqlParameter[]
                    {
                        new SqlParameter("@SYNCBY", (object)AppGlobal.ErpInfo.loggedinUserNr),
                        new SqlParameter("@RPGREF", (object)execParts[1])
                    };
                    result = (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(tableName, prms, ref errStr);
                }
            }
            catch (Exception ex)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "executeOfflineModelTask", ex);
            }

            return result;
        }

        /// <summary>
        /// Brackets each dot-separated part after trimming spaces and any outer brackets, and
        /// doubles inner ']' characters. For example, ' dbo . [Sales] ' becomes [dbo].[Sales] and
        /// a.b]c becomes [a].[b]]c]. Empty parts stay empty, so 'db..T' becomes [db]..[T].
        /// </summary>
        private static string quoteTableName(string name)
        {
            return string.Join(".", name.Split('.').Select(p =>
            {
                string part = p.Trim().TrimStart('[').TrimEnd(']');
                return part.Length == 0 ? part : "[" + part.Replace("]", "]]") + "]";
            }));
        }

        /// <summary>
        /// Renders a DataTable as a minimal HTML table, with a header row of column names and one
        /// row per data row. Cell values are HTML-encoded from ToString, so DBNull cells come out
        /// empty.
        /// </summary>
        private string prepareMailTable(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body><table><thead><tr>");
            foreach (DataColumn column in dt.Columns)
            {
                sb.AppendFormat("<th>{0}</th>", column.ColumnName);
            }
            sb.AppendLine("</tr></thead><tbody>");

            foreach (DataRow row in dt.Rows)
            {
                sb.Append("<tr>");
                foreach (Object cell in row.ItemArray)
                {
                    sb.AppendFormat("<td>{0}</td>", WebUtility.HtmlEncode(cell.ToString()));
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</tbody></table></body></html>");
            return sb.ToString();
        }

        /// <summary>
        /// Runs a check query and, when it returns rows and mail is requested, mails them as an
        /// HTML table added to the task's mail body. Without mail, success means only that the
        /// query returned a table, so an empty result is a success and nothing is sent. When mail
        /// is sent, success instead depends on the send call returning an empty string.
        /// </summary>
        private bool executeDataCheckModelTask(TaskRec task, bool isSendEmail, ref string errStr)
        {
            errStr = string.Empty;
            bool result = false;
            SendTaskMail sendTaskMail = new SendTaskMail();

            // execString is either a full query containing 'SELECT *' or a bare table or view
            // name; for example, 'CheckView' becomes SELECT * FROM CheckView. The test is
            // case-sensitive and finds 'SELECT *' anywhere in the text.
            string queryString = task.execString.IndexOf("SELECT *") < 0 ? "SELECT * FROM " + task.execString : task.execString;

            DataTable dt = (new LThreadSafeDBIO(m_ConnectionString)).GetDataTableOfQueryFromBaseConnection(queryString, null, 0, ref errStr);
            if (dt != null)
            {
                result = true;
            }
            else
            {
                // A null table is reported with a localized prefix in front of the database error
                // text.
                errStr = LocalizationHelper.localize("TasksHelper_NotAccessModelTable") + ":" + errStr;
            }

            if ((dt != null) && (dt.Rows.Count > 0) && isSendEmail)
            {
                string htmTable = prepareMailTable(dt);
                // mailBody is changed on the task object itself, so the table is part of what send
                // receives, and it stays there for anything else holding the same task.
                task.mailBody += htmTable;

                // The returned string is empty on success; otherwise it holds the error text,
                // which replaces errStr.
                string sendStr = sendTaskMail.send(task, false, null, null, true);
                result = string.IsNullOrEmpty(sendStr);

                if (!string.IsNullOrEmpty(sendStr))
                {
                    errStr = sendStr;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the file to tmp_&lt;taskRef&gt;_&lt;name&gt; in the same folder and records each
        /// step in the task history; for example, task 42 with D:\Reports\Sales.xlsx gives
        /// D:\Reports\tmp_42_Sales.xlsx. Returns null, after logging a warning, when any file
        /// operation throws.
        /// </summary>
        private string createTempFile(int taskRef, string fileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);
                string tempFileName = string.Format("{0}\\tmp_{1}_{2}", fileInfo.DirectoryName, taskRef, fileInfo.Name);
                if (System.IO.File.Exists(tempFileName))
                {
                    // The earlier copy must go because File.Copy without its overwrite flag throws
                    // when the target exists.
                    System.IO.File.Delete(tempFileName);
                    writeToTaskHistory(taskRef, 0, LocalizationHelper.localize("TasksHelper_TempExcelFileDeleted"), TaskErrorType.info);
                }
                System.IO.File.Copy(fileName, tempFileName);
                writeToTaskHistory(taskRef, 0, LocalizationHelper.localize("TasksHelper_TempExcelFileCreated"), TaskErrorType.info);
                return tempFileName;
            }
            catch (Exception ex)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "createTempFile", ex);
            }
            return null;
        }

        /// <summary>
        /// Refreshes the workbook named by execString through the add-in macro and, if asked, mails
        /// it. A missing file fails at once with a localized message followed by the path. When
        /// mail with an attachment is requested and isTempFile is 1, the refresh runs on a per-task
        /// copy, which is then the attachment; otherwise the source workbook itself is refreshed.
        /// </summary>
        private bool executeExcelTask(Microsoft.Office.Interop.Excel.Application xlApp, TaskRec task, bool isSendEmail, bool isSendAttachment, ref string errStr)
        {
            errStr = string.Empty;
            string attachmentFileName = string.Empty;
            bool result = System.IO.File.Exists(task.execString);
            SendTaskMail sendTaskMail = new SendTaskMail();
            if (!result)
            {
                errStr = LocalizationHelper.localize("TasksHelper_NotFoundSelectedExcelFile") + task.execString;
                return false;
            }

            try
            {
                // Always true here, because the missing-file case has already returned.
                if (result)
                {
                    string fileToRefresh = task.execString;

                    if (isSendEmail && isSendAttachment && (task.isTempFile == 1))
                    {
                        fileToRefresh = createTempFile(task.lRef, task.execString);
                        if (string.IsNullOrEmpty(fileToRefresh))
                        {
                            errStr = LocalizationHelper.localize("TasksHelper_TempExcelFileCreationErro");
                            return false;
                        }
                    }

                    // errStr receives the macro's message when the refresh is not confirmed.
                    result = refreshExcelFileContent(fileToRefresh, xlApp, ref errStr);

                    if (result)
                    {
                        writeToTaskHistory(task.lRef, 0, LocalizationHelper.localize("TasksHelper_ExcelFileUpdated"), TaskErrorType.info);

                        // The refreshed file, which is the temp copy when one was made, is passed
                        // to send as the attachment path.
                        attachmentFileName = fileToRefresh;
                        if (isSendEmail)
                        {
                            string sendStr = sendTaskMail.send(task, false, string.Empty, attachmentFileName, false);
                            result = string.IsNullOrEmpty(sendStr);
                            if (!string.IsNullOrEmpty(sendStr))
                            {
                                errStr = sendStr;
                            }
                        }
                    }
                    else
                    {
                        // A failed refresh is only written to the debug log here; the caller puts
                        // errStr into the task history.
                        logUtil.Debug(MethodBase.GetCurrentMethod().DeclaringType, string.Format("executeExcelTask:{0}", errStr), null);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes errStr, while result keeps whatever value it had
                // when the exception was thrown.
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeExcelTask", ex);
                errStr = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Tells 64-bit Excel from 32-bit by the marshalled size of the HinstancePtr property
        /// value, where 8 bytes means 64-bit. A missing property, a null argument or any exception
        /// gives false, so 32-bit is the fallback.
        /// </summary>
        private bool ExcelIs64(object applicationClass)
        {
            try
            {
                // Make sure arguments are valid
                if (applicationClass == null)
                {
                    throw new ArgumentNullException("applicationClass");
                }

                // Get the HinstancePtr property
                PropertyInfo propertyHinstancePtr = applicationClass.GetType().GetProperty("HinstancePtr", BindingFlags.Public | BindingFlags.Instance);
                if (propertyHinstancePtr == null)
                {
                    return false;// If we can't find the property then we return false
                }

                // Get the value of the HinstancePtr property
                if (Marshal.SizeOf(propertyHinstancePtr.GetValue(applicationClass, null)) == 8)
                {
                    // If the pointer is 8 bytes then Excel is 64 bit
                    return true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "ExcelIs64", ex);
            }

            return false;
        }

        /// <summary>
        /// Calls the add-in's RefreshViaAgent macro with the file path and reads its text reply. A
        /// reply starting with TRUE is success; otherwise the second ';'-separated element becomes
        /// errStr. For example, 'NO;Sheet locked;x' gives false with errStr 'Sheet locked', and an
        /// empty reply or one without ';' gives false with errStr empty.
        /// </summary>
        private bool refreshExcelFileContent(string fileName, Microsoft.Office.Interop.Excel.Application xlApp, ref string errStr)
        {
            errStr = string.Empty;
            string callFuncResult = (string)xlApp.Run("RefreshViaAgent", fileName);
            if (!string.IsNullOrWhiteSpace(callFuncResult))
            {
                if (callFuncResult.StartsWith("TRUE"))
                {
                    return true;
                }
                else if (callFuncResult.Contains(';'))
                {
                    string[] callResultElems = callFuncResult.Split(';');
                    if (callResultElems != null && callResultElems.Length > 1)
                    {
                        errStr = callResultElems[1];
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs one task with an Excel instance that is already logged in, and records its whole
        /// lifecycle: state started, run by task type, then state completed or not completed, each
        /// with a history row. A taskType that matches no case leaves isTaskSuccess false and is
        /// recorded as not completed with an empty error text.
        /// </summary>
        public void executeSingleTask(TaskRec task, Microsoft.Office.Interop.Excel.Application xlApp)
        {
            string errStr = string.Empty;

            bool isTaskSuccess = false;
            // sendEmail is read as flags. The lowest bit asks for a result mail, only the values 3
            // and 7 also ask for an attachment, and any value above 3 asks for a notification on
            // failure. For example, 5 mails without attachment and notifies on error, and 2 sends
            // nothing.
            bool isSendEmail = (task.sendEmail & 1) != 0;
            bool isIncludeAttachment = (task.sendEmail == 3) || (task.sendEmail == 7);
            bool isNotificationWhenError = task.sendEmail > 3;

            // The started state also stamps LASTEXECDATE; the other states leave it unchanged.
            updateTaskState(task.lRef, TaskState.taskStarted);
            writeToTaskHistory(task.lRef, 0, LocalizationHelper.localize("TasksHelper_TaskStarted"), TaskErrorType.info);

            switch (task.taskType)
            {
                case (int)TaskModelsType.excel:
                    isTaskSuccess = executeExcelTask(xlApp, task, isSendEmail, isIncludeAttachment, ref errStr);
                    break;
                case (int)TaskModelsType.offlineModel:
                    isTaskSuccess = executeOfflineModelTask(task, ref errStr);
                    break;
                case (int)TaskModelsType.dataChecker:
                    isTaskSuccess = executeDataCheckModelTask(task, isSendEmail, ref errStr);
                    break;
            }

            if (isTaskSuccess)
            {
                updateTaskState(task.lRef, TaskState.taskCompleted);
                writeToTaskHistory(task.lRef, 0, LocalizationHelper.localize("TasksHelper_TaskCompleted"), TaskErrorType.info);

                DateTime deadDateTime;
                // A successful one-time task is deactivated, and so is any task whose ddMMyyyy
                // dead date is at or before now, so later runs no longer select it. The dead date
                // parses to midnight, so a task whose dead date is today is deactivated after
                // today's successful run. An unparsable dead date leaves the task active.
                if ((task.scheduleType == (int)TaskScheduleType.onetime) || (DateTime.TryParseExact(task.deadDate, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out deadDateTime) && deadDateTime.CompareTo(DateTime.Now) <= 0))
                {
                    updateTaskActivityStatus(task, true);
                }
            }
            else
            {
                updateTaskState(task.lRef, TaskState.taskNotCompleted);
                writeToTaskHistory(task.lRef, -1, LocalizationHelper.localize("TasksHelper_TaskNotCompleted") + ":" + errStr, TaskErrorType.error);

                // Sent only for sendEmail values above 3; the send result is not recorded.
                if (isNotificationWhenError)
                {
                    SendTaskMail sendTaskMail = new SendTaskMail();
                    sendTaskMail.send(task, true, LocalizationHelper.localize("TasksHelper_NotFoundSelectedExcelFile") + task.execString, null, false);
                }
            }
        }

        /// <summary>
        /// Runs one task outside the scheduler. It checks the settings, opens and logs in a
        /// dedicated Excel instance, runs the task and releases Excel. Each check failure is
        /// written to the event log, the application log and the task history with code 76, and the
        /// task is then not started at all.
        /// </summary>
        public void executeSingleTask(TaskRec task)
        {
            string errStr = string.Empty;

            SettingsRec agentSettings = null;
            if (agentSettings == null)
            {
                agentSettings = new SettingsHelper().getSettings();
            }

            if (agentSettings == null)
            {
                EventLogDefinitions.WriteQueryEventLog(MethodBase.GetCurrentMethod(), "executeTasks:Settings not found!", EventLogEntryType.Error);
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:Settings not found!", null);
                writeToTaskHistory(task.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(Settings not found!)", TaskErrorType.error);
                return;
            }
            else if (String.IsNullOrWhiteSpace(agentSettings.ERPUSR))
            {
                EventLogDefinitions.WriteQueryEventLog(MethodBase.GetCurrentMethod(), "executeTasks:ERPUSR field is null!", EventLogEntryType.Error);
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:ERPUSR field is null!", null);
                writeToTaskHistory(task.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(ERPUSR field is null!)", TaskErrorType.error);
                return;
            }
            else if (agentSettings.ERPCOMPANIES == null || agentSettings.ERPCOMPANIES.Count <= 0)
            {
                EventLogDefinitions.WriteQueryEventLog(MethodBase.GetCurrentMethod(), "executeTasks:ERPCOMPANIES field is null!", EventLogEntryType.Error);
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:ERPCOMPANIES field is null!", null);
                writeToTaskHistory(task.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(ERPCOMPANIES field is null!)", TaskErrorType.error);
                return;
            }

            // GetXLApp releases its own instance before returning null, so nothing needs cleaning
            // up on this path.
            Microsoft.Office.Interop.Excel.Application xlApp = GetXLApp(agentSettings, ref errStr);
            if (xlApp == null)
            {
                EventLogDefinitions.WriteQueryEventLog(MethodBase.GetCurrentMethod(), "executeTasks:TasksHelper_TaskError", EventLogEntryType.Error);
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:" + errStr, null);
                writeToTaskHistory(task.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(" + errStr + ")", TaskErrorType.error);
                return;
            }

            // Replaced only after Excel is ready, so the history rows written by the checks above
            // use the connection string given to the constructor.
            m_ConnectionString = AppGlobal.baseConnectionString;

            executeSingleTask(task, xlApp);

            // Quits and releases the Excel instance created for this single run.
            ReleaseXLApp(xlApp);
        }

        /// <summary>
        /// passive true sets ISACTIVE to 0 and false sets it to 1. A null task does nothing and
        /// returns false.
        /// </summary>
        public bool updateTaskActivityStatus(TaskRec task, bool passive)
        {
            if (task != null)
            {
                string errStr = string.Empty;
                string queryString = string.Format("UPDATE DORRANOR_TASKJOBS Set ISACTIVE = {0} WHERE LOGICALREF ={1}", passive ? 0 : 1, task.lRef);
                return (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(queryString, null, ref errStr);
            }
            return false;
        }

        /// <summary>
        /// Decides whether a recurring task is due at this minute. monthOfDate holds the interval
        /// and monthList its unit, '0' for hours and '1' for minutes, and the task runs when the
        /// whole time since its start is an exact multiple of the interval. For example, with a
        /// start at 08:00 and 90 minutes, a run at 09:30 gives 90 and runs, while 09:45 gives 105
        /// and does not; with 2 hours, 10:00 runs and 10:30 does not.
        /// </summary>
        public void executeRecurringTask(TaskRec task, DateTime currDateTime, Microsoft.Office.Interop.Excel.Application xlApp)
        {
            bool executeFlg = false;
            // Intervals of zero or below, including the -1 fallback, never run.
            int intervalVal = AppGlobal.StrToIntDef(task.monthOfDate, -1);

            DateTime startTime = task.NP_StartDateTime;
            if ((startTime > DateTime.MinValue) && (intervalVal > 0))
            {
                // Seconds and smaller parts are dropped so that the difference is whole minutes
                // and the remainder test can reach zero exactly; a run at 09:30:41 counts as
                // 09:30.
                DateTime currTime = new DateTime(currDateTime.Year, currDateTime.Month, currDateTime.Day, currDateTime.Hour, currDateTime.Minute, 0);
                // The start minute itself is not a run, because currTime must be strictly later
                // than the start.
                if (currTime > startTime)
                {
                    TimeSpan ts = currTime - startTime;
                    double tsVal = -1;

                    if (task.monthList.Equals("0"))
                    {
                        tsVal = ts.TotalHours;
                    }
                    else if (task.monthList.Equals("1"))
                    {
                        tsVal = ts.TotalMinutes;
                    }
                    if ((tsVal == 0) || (tsVal % intervalVal == 0))
                    {
                        executeFlg = true;
                    }
                }
            }

            if (executeFlg)
            {
                executeSingleTask(task, xlApp);
            }
        }

        /// <summary>
        /// Writes LASTSTATE and, only for taskStarted, also LASTEXECDATE as dd/MM/yyyy HH:mm:ss
        /// text of the local time. The call's result and errStr are not used.
        /// </summary>
        public void updateTaskState(int taskRef, TaskState taskState)
        {
            string lastExecDate = string.Format(",LASTEXECDATE ='{0:dd/MM/yyyy HH:mm:ss}'", DateTime.Now);
            string queryString = string.Format("UPDATE DORRANOR_TASKJOBS SET LASTSTATE={0}{1} WHERE LOGICALREF = {2}", (int)taskState, (taskState == TaskState.taskStarted ? lastExecDate : string.Empty), taskRef);
            string errStr = string.Empty;
            (new LThreadSafeDBIO(m_ConnectionString)).ExecuteNonQueryFromBaseConnection(queryString, null, ref errStr);
        }

        /// <summary>
        /// Quits Excel and drops the COM reference, swallowing errors from either step so that the
        /// second still runs. GC.Collect runs whether or not an instance was passed.
        /// </summary>
        private void ReleaseXLApp(Microsoft.Office.Interop.Excel.Application xlApp)
        {
            if (xlApp != null)
            {
                try { xlApp.Quit(); } catch { }
                try { Marshal.ReleaseComObject(xlApp); } catch { }
            }
            GC.Collect();
        }

        /// <summary>
        /// Starts Excel with alerts off and registers the add-in file that matches Excel's bitness.
        /// It then logs in through the LoginViaAgent macro with the settings' user, password and
        /// company list. Success needs a reply that starts with TRUE and contains ';'; the second
        /// element is stored on AppGlobal.ErpInfo as extendDbInstaceID and the instance is
        /// returned. Every other path releases the instance and returns null, with errStr holding
        /// the reason when one is known.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application GetXLApp(SettingsRec agentSettings, ref string errStr)
        {
            errStr = string.Empty;
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                // With alerts off, Excel does not show prompts that would wait for a user during
                // an unattended run.
                xlApp.DisplayAlerts = false;
                bool excelIs64 = ExcelIs64(xlApp);
                string xllFileNameToRegister = string.Empty;
                if (excelIs64)
                {
                    xllFileNameToRegister = Path.Combine(AppGlobal._appPath, "LogoMindNavigatorDorlevel64.xll");
                }
                else
                {
                    xllFileNameToRegister = Path.Combine(AppGlobal._appPath, "LogoMindNavigatorDorlevel.xll");
                }
                
                if (xlApp.RegisterXLL(xllFileNameToRegister))
                {
                    string erpLoginResult = string.Empty;

                    List<object> prmList = new List<object>();
                    // The companies are passed as a single object array after the user, the
                    // password and a fixed text argument.
                    prmList.AddRange(agentSettings.ERPCOMPANIES);
                    erpLoginResult = (string)xlApp.Run("LoginViaAgent", agentSettings.ERPUSR, agentSettings.ERPPWD, "TRTR", prmList.ToArray());

                    if (!string.IsNullOrWhiteSpace(erpLoginResult) && erpLoginResult.StartsWith("TRUE"))
                    {
                        // A TRUE reply without ';' still fails, with 'unable to get db session
                        // Id'.
                        if (!string.IsNullOrWhiteSpace(erpLoginResult) && erpLoginResult.Contains(';'))
                        {
                            string[] callResultElems = erpLoginResult.Split(';');
                            if (callResultElems != null && callResultElems.Length > 1)
                            {
                                ((ErpInfoDorlevel)AppGlobal.ErpInfo).extendDbInstaceID = callResultElems[1];
                            }
                            return xlApp;
                        }
                        else
                            errStr = "unable to get db session Id";
                    }
                    else
                    {
                        // On a failed login, the second ';'-separated element becomes errStr; a
                        // reply without ';' leaves errStr empty.
                        if (!string.IsNullOrWhiteSpace(erpLoginResult) && erpLoginResult.Contains(';'))
                        {
                            string[] callResultElems = erpLoginResult.Split(';');
                            if (callResultElems != null && callResultElems.Length > 1)
                            {
                                errStr = callResultElems[1];
                            }
                        }
                    }
                }
                else
                {
                    errStr = "unable to register " + xllFileNameToRegister;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "GetXLApp", ex);
                errStr = "unhandled exception:" + ex.Message;
            }

            // Reached on every failure path, including exceptions thrown after the instance was
            // created, so the failed instance is quit and released here.
            if (xlApp != null)
            {
                ReleaseXLApp(xlApp);
            }
            GC.Collect();
            return null;
        }

        /// <summary>
        /// Scheduler entry point for one tick. It returns true when no task is due, false when
        /// settings are missing or incomplete or Excel cannot be prepared, and true once all due
        /// tasks have run. Setup failures are written only to the history of the first due task.
        /// One Excel instance and one login are shared by every task in the run.
        /// </summary>
        public bool executeTasks(DateTime currDateTime)
        {
            string errStr = string.Empty;

            DataTable dt = getTaskList(currDateTime);
            if (dt == null || dt.Rows.Count == 0)
            {
                return true;
            }

            SettingsRec agentSettings = null;
            if (agentSettings == null)
            {
                agentSettings = new SettingsHelper().getSettings();
            }

            if (agentSettings == null)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:Settings not found!", null);
                TaskRec currTask = new TaskRec(dt.Rows[0]);
                writeToTaskHistory(currTask.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(Settings not found!)", TaskErrorType.error);
                return false;
            }
            else if (String.IsNullOrWhiteSpace(agentSettings.ERPUSR))
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:ERPUSR field is null!", null);
                TaskRec currTask = new TaskRec(dt.Rows[0]);
                writeToTaskHistory(currTask.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(ERPUSR field is null!)", TaskErrorType.error);
                return false;
            }
            else if (agentSettings.ERPCOMPANIES == null || agentSettings.ERPCOMPANIES.Count <= 0)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:ERPCOMPANIES field is null!", null);
                TaskRec currTask = new TaskRec(dt.Rows[0]);
                writeToTaskHistory(currTask.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(ERPCOMPANIES field is null!)", TaskErrorType.error);
                return false;
            }

            Microsoft.Office.Interop.Excel.Application xlApp = GetXLApp(agentSettings, ref errStr);
            if (xlApp == null)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeTasks:" + errStr, null);
                TaskRec currTask = new TaskRec(dt.Rows[0]);
                writeToTaskHistory(currTask.lRef, 76, LocalizationHelper.localize("TasksHelper_TaskError") + "(" + errStr + ")", TaskErrorType.error);
                return false;
            }

            m_ConnectionString = AppGlobal.baseConnectionString;

            // Rows run in the order getTaskList returned them, and schedule types outside these
            // cases are skipped without a history row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TaskRec task = new TaskRec(dt.Rows[i]);
                switch (task.scheduleType)
                {
                    case (int)TaskScheduleType.onetime:
                    case (int)TaskScheduleType.daily:
                    case (int)TaskScheduleType.weekly:
                    case (int)TaskScheduleType.monthly:
                        executeSingleTask(task, xlApp);
                        break;
                    case (int)TaskScheduleType.recurring:
                        executeRecurringTask(task, currDateTime, xlApp);
                        break;
                }
            }

            // Released only after every due task has had its turn with the shared instance.
            ReleaseXLApp(xlApp);

            return true;
        }

    }
}
