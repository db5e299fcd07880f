using System;
using System.Collections.Generic;
using System.Data;
using ValvaTia.Helper;
using System.Linq;
using System.Text;
using Quartz.Impl;
using Quartz;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using System.Net;
using System.Xml.Serialization;
using System.Globalization;

namespace ValvaTia.Agent
{
    /// <summary>
    /// Saves, loads, schedules and runs DORRANOR_TASKJOBS tasks and records each step in
    /// DORRANOR_TASKHISTORY.
    /// </summary>
    public class TasksHelper
    {

        string m_ConnectionString = string.Empty;

        public TasksHelper(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        /// <summary>
        /// Updates when lRef &gt; 0, otherwise inserts. Returns the row's LOGICALREF, or 0 on
        /// failure with err set.
        /// </summary>
        public int saveTask(TaskRec task, ref string err)
        {
            int retval = 0;
            string sSql = string.Empty;

            try
            {
                List<SqlParameter> sqlParams = new List<SqlParameter>();
                
                sqlParams.Add(new SqlParameter("@DAYLIST", task.dayList));

                sqlParams.Add(new SqlParameter("@DEADDATE", task.deadDate));

                sqlParams.Add(new SqlParameter("@EXECSTRING", task.execString));

                sqlParams.Add(new SqlParameter("@ISTEMPFILE", task.isTempFile));

                sqlParams.Add(new SqlParameter("@ISZIPFILE", task.isZipFile));

                sqlParams.Add(new SqlParameter("@LASTEXECDATE", task.lastExecDate));

                sqlParams.Add(new SqlParameter("@LASTSTATE", task.lastState));

                sqlParams.Add(new SqlParameter("@LREF", task.lRef));

                sqlParams.Add(new SqlParameter("@MAILBODY", task.mailBody));

                sqlParams.Add(new SqlParameter("@MAILONERROR", task.mailOnError));

                sqlParams.Add(new SqlParameter("@MAILSUBJECT", task.mailSubject));

                sqlParams.Add(new SqlParameter("@MAILSYSTEM", task.mailSystem));

                sqlParams.Add(new SqlParameter("@MAILTO", task.mailTo));

                sqlParams.Add(new SqlParameter("@MAILCC", task.mailCC));

                sqlParams.Add(new SqlParameter("@MAILBCC", task.mailBCC));

                sqlParams.Add(new SqlParameter("@MONTHLIST", task.monthList));

                sqlParams.Add(new SqlParameter("@MONTHOFDATE", task.monthOfDate));

                sqlParams.Add(new SqlParameter("@TASKNAME", task.name));

                sqlParams.Add(new SqlParameter("@REFRESHALLSHEETS", task.refreshAllSheets));

                sqlParams.Add(new SqlParameter("@SCHEDULETYPE", task.scheduleType));

                sqlParams.Add(new SqlParameter("@SENDEMAIL", task.sendEmail));

                sqlParams.Add(new SqlParameter("@STARTDATE", task.startDate));

                sqlParams.Add(new SqlParameter("@STARTTIME", task.startTime));

                sqlParams.Add(new SqlParameter("@TASKTYPE", task.taskType));

                sqlParams.Add(new SqlParameter("@ISACTIVE", task.status));

                sqlParams.Add(new SqlParameter("@CREATEDBY", task.createdBy));
                // Nullable dates are sent as DBNull, because a SqlParameter whose value is null
                // counts as not supplied.
                if (!task.createdDate.HasValue)
                {
                    sqlParams.Add(new SqlParameter("@CREATEDDATE", DBNull.Value));
                }
                else
                {
                    sqlParams.Add(new SqlParameter("@CREATEDDATE", task.createdDate));
                }

                sqlParams.Add(new SqlParameter("@MODIFIEDBY", task.modifiedBy));
                if (!task.modifiedDate.HasValue)
                {
                    sqlParams.Add(new SqlParameter("@MODIFIEDDATE", DBNull.Value));
                }
                else
                {
                    sqlParams.Add(new SqlParameter("@MODIFIEDDATE", task.modifiedDate));
                }

                // The password is stored as Base64 of its ASCII bytes, a reversible encoding.
                // filePassword must not be null, or the save fails and returns 0.
                sqlParams.Add(new SqlParameter("@EXCELPASS", Convert.ToBase64String(Encoding.ASCII.GetBytes(task.filePassword))));

                if (task.lRef > 0) // daha once taski kaydedilmis => guncellenecek
                {
                    sSql = "UPDATE DORRANOR_TASKJOBS SET ISACTIVE=@ISACTIVE, NAME=@TASKNAME, TYPE=@TASKTYPE, EXECSTRING=@EXECSTRING, SCHTYPE=@SCHEDULETYPE, STARTTIME=@STARTTIME, STARTDATE=@STARTDATE, LASTEXECDATE=@LASTEXECDATE";
                    sSql += ",MNTHOFDAY=@MONTHOFDATE, MNTHLIST=@MONTHLIST, DAYLIST=@DAYLIST, MAILSYSTEM=@MAILSYSTEM, MAILTO=@MAILTO, MAILCC=@MAILCC, MAILBCC=@MAILBCC, MAILSUBJECT=@MAILSUBJECT, MAILBODY=@MAILBODY, DEADDATE=@DEADDATE";
                    sSql += ", SENDEMAIL=@SENDEMAIL, MAILTO_ERR=@MAILONERROR, REFRESHALLSHEETS=@REFRESHALLSHEETS, ISTEMPFILE=@ISTEMPFILE, ISZIPFILE=@ISZIPFILE, LASTSTATE=@LASTSTATE";
                    sSql += ", CREATEDBY= @CREATEDBY, CREATEDDATE=@CREATEDDATE, MODIFIEDBY=@MODIFIEDBY, MODIFIEDDATE=@MODIFIEDDATE, EXCELPASS=@EXCELPASS";
                    sSql += " WHERE LOGICALREF=@LREF";

                    if (new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(sSql, sqlParams.ToArray(), ref err))
                        retval = task.lRef;
                    else
                        throw new Exception("Can not update task " + task.name);
                }
                else // yeni task grid e eklenmek icin kaydedilir
                {
                    sSql = "INSERT INTO DORRANOR_TASKJOBS (ISACTIVE, NAME, TYPE, EXECSTRING, SCHTYPE, STARTTIME, STARTDATE, MNTHOFDAY, MNTHLIST, DAYLIST, MAILSYSTEM, MAILTO, MAILCC, MAILBCC, MAILSUBJECT, MAILBODY, DEADDATE,SENDEMAIL,MAILTO_ERR,REFRESHALLSHEETS,ISTEMPFILE,ISZIPFILE,LASTSTATE,CREATEDBY,CREATEDDATE,MODIFIEDBY,MODIFIEDDATE,EXCELPASS)";
                    sSql += "VALUES(@ISACTIVE, @TASKNAME, @TASKTYPE, @EXECSTRING, @SCHEDULETYPE, @STARTTIME, @STARTDATE, @MONTHOFDATE, @MONTHLIST, @DAYLIST, @MAILSYSTEM, @MAILTO, @MAILCC, @MAILBCC, @MAILSUBJECT, @MAILBODY, @DEADDATE,@SENDEMAIL,@MAILONERROR,@REFRESHALLSHEETS,@ISTEMPFILE,@ISZIPFILE,@LASTSTATE,@CREATEDBY,@CREATEDDATE,@MODIFIEDBY,@MODIFIEDDATE,@EXCELPASS)";

                    // The new LOGICALREF is read back with IDENT_CURRENT after a successful
                    // insert.
                    if (new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(sSql, sqlParams.ToArray(), ref err))
                        retval = new LThreadSafeDBIO(m_ConnectionString).GetExecuteScalarResultFromBaseConnection<int>(
                            "SELECT IDENT_CURRENT('DORRANOR_TASKJOBS')", sqlParams.ToArray(), ref err);
                    else
                        throw new Exception("Can not insert task " + task.name);
                }
            }
            catch (Exception exc)
            {
                // 0 is returned for any failure with err filled in; callers tell this apart from
                // success through err.
                retval = 0;
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveTask", exc);
                err = LocalizationHelper.localize("TasksHelper_TaskError") + exc.Message;
            }

            return retval;
        }

        public bool updateTaskActivityStatus(TaskRec task, bool passive)
        {
            if (task != null)
            {
                string err = string.Empty;
                // passive true writes ISACTIVE 0, false writes 1.
                string query = string.Format("UPDATE DORRANOR_TASKJOBS Set ISACTIVE = {0} WHERE LOGICALREF ={1}", passive ? 0 : 1, task.lRef);
                return new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, null, ref err);
            }

            return false;
        }

        public bool deleteTask(TaskRec task)
        {
            bool result = false;
            if (task != null)
            {
                string err = string.Empty;
                string query = string.Format("DELETE FROM DORRANOR_TASKJOBS WHERE LOGICALREF={0}", task.lRef);
                result = new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, null, ref err);
                // History is removed only after the job row is deleted. If the history delete
                // fails, false is returned although the job is gone.
                if (result)
                {
                    query = string.Format("DELETE FROM DORRANOR_TASKHISTORY WHERE TASKREF={0}", task.lRef);
                    result = new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, null, ref err);
                }
            }

            return result;
        }

        public DataTable getTaskHistory(int taskRef)
        {
            // The RIGHT JOIN keeps history rows even when no task row matches; NAME and LASTSTATE
            // are then null.
            string query = "SELECT T.NAME, T.LASTSTATE, H.ERRCODE, H.ERRDESC, H.[TYPE], H.DUEDATE FROM DORRANOR_TASKJOBS T RIGHT OUTER JOIN DORRANOR_TASKHISTORY H ON T.LOGICALREF = H.TASKREF";
            // A taskRef of zero or less returns the history of all tasks.
            if (taskRef > 0)
            {
                query += string.Format(" WHERE H.TASKREF = {0}", taskRef);
            }

            // Ordering by LOGICALREF first gives insertion order, newest first; the DUEDATE text
            // would not sort by time.
            query += " ORDER BY H.LOGICALREF DESC , H.DUEDATE DESC";

            string err = string.Empty;
            DataTable retval = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(query, null, 0, ref err);
            if (string.IsNullOrEmpty(err))
                return retval;

            return null;
        }

        public DataTable getBrowserTaskList()
        {
            // STARTDATE and DEADDATE are ddMMyyyy text. Dots are inserted to form dd.MM.yyyy,
            // which CONVERT style 104 reads as a date.
            string query = "SELECT *, CONVERT(DATETIME, SUBSTRING(STARTDATE, 1, 2) +'.'+ SUBSTRING(STARTDATE, 3, 2)+'.'+ SUBSTRING(STARTDATE, 5, 4)  ,104) AS STARTDATETIME, CONVERT(DATETIME, SUBSTRING(DEADDATE, 1, 2) + '.' + SUBSTRING(DEADDATE, 3, 2) + '.' + SUBSTRING(DEADDATE, 5, 4), 104) AS DEADDATETIME FROM DORRANOR_TASKJOBS ORDER BY [LOGICALREF], [TYPE], [NAME]";
            string err = string.Empty;
            DataTable retval = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(query, null, 0, ref err);
            if (string.IsNullOrEmpty(err))
                return retval;

            return null;
        }

        public DataTable getTaskList(DateTime now)
        {
            // DAYLIST stores days as "#n" with Monday = 1 through Sunday = 7, not .NET's Sunday =
            // 0 numbering. A Wednesday searches for "#3".
            string dayOfWeek = "#" + LGetDayOfWeek(now).ToString();
            // STARTTIME is matched by prefix, so stored values with or without seconds both match.
            // A task is found only when the scheduler calls within its start minute.
            string currTime = string.Format("{0:HH:mm}", now);
            string currDate = string.Format("{0:ddMMyyyy}", now);
            
            string query = "SELECT * FROM DORRANOR_TASKJOBS";
            query += " WHERE";
            query += " (ISACTIVE = 1)";
            query += " AND (STARTDATE > '')";
            query += " AND (STARTTIME > '')";

            query += " AND (";
            // A run-once task is picked only while LASTSTATE is still not-started on its exact
            // start date. Once it has started it is not selected again.
            query += string.Format("      ((SCHTYPE = {0}) AND (LASTSTATE = {1}) AND (STARTTIME LIKE '{2}%') AND (STARTDATE = '{3}'))"
                , (int)ScheduleType.runOnce, (int)TaskState.taskNotStarted, currTime, currDate);
            query += string.Format("      OR ((SCHTYPE = {0}) AND (DAYLIST LIKE '%{1}%') AND (STARTTIME LIKE '{2}%'))"
                , (int)ScheduleType.daily, dayOfWeek, currTime);
            query += string.Format("      OR ((SCHTYPE = {0}) AND (DAYLIST LIKE '%{1}%') AND (STARTTIME LIKE '{2}%'))"
                , (int)ScheduleType.weekly, dayOfWeek, currTime);
            // MNTHLIST is a '#'-separated month list. The three patterns cover a list holding only
            // this month, this month in the middle or first, and this month last. For month 1:
            // '#1' matches "#1", '%#1#%' matches "#1#5" or "#3#1#5", and '%#1' matches "#3#1".
            // None of them matches "#11" or "#12". MNTHOFDAY is compared with now.Day without zero
            // padding, so day five must be stored as "5".
            query += string.Format("      OR ((SCHTYPE = {0}) AND ((MNTHLIST = '#{1}') OR (MNTHLIST LIKE '%#{1}#%') OR (MNTHLIST LIKE '%#{1}')) AND (MNTHOFDAY = '{2}') AND (STARTTIME LIKE '{3}%'))"
                , (int)ScheduleType.monthly, now.Month, now.Day, currTime);
            // Recurring tasks come back on every call whatever the time. For this type MNTHLIST
            // holds the unit and MNTHOFDAY the interval, and executeRecurringTask decides whether
            // the current minute is due.
            query += string.Format("      OR ((SCHTYPE = {0}) AND (MNTHLIST > '') AND (MNTHOFDAY > ''))"
                , (int)ScheduleType.recurring); //periodic tipindeki tasklar taski calistiran programin icindeki timer'a gore surekli kontrol ediliyor.
            query += "     )";

            string err = string.Empty;
            DataTable retval = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(query, null, 0, ref err);
            if (string.IsNullOrEmpty(err))
                return retval;

            return null;
        }

        /// <summary>
        /// Returns null when the query reports an error.
        /// </summary>
        public TaskRec getTask(int taskRef)
        {
            string query = string.Format("SELECT * FROM DORRANOR_TASKJOBS WHERE (LOGICALREF = {0})", taskRef);
            string err = string.Empty;
            DataTable dt = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(query, null, 0, ref err);
            if (string.IsNullOrEmpty(err))
                return new TaskRec(dt.FirstRow());

            return null;
        }

        /// <summary>
        /// Excel dosyasinin protected olmadigini kontrol eder
        /// </summary>
        /// <param name="fileName">Excel dosyasinin adi</param>
        public bool checkFileProtected(string fileName)
        {
            bool retval = false;
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return retval;
            }

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // No dialogs, so an unattended run is not blocked by a prompt.
                xlApp.DisplayAlerts = false;
                // Opened read-only with an empty password. A password-protected workbook makes
                // Open throw. Any other failure, such as a missing file, is also reported as
                // protected.
                xlWorkBook = xlApp.Workbooks.Open(fileName, Type.Missing, true, Type.Missing, "", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                retval = false;
            }
            catch (Exception)
            {
                retval = true;
            }
            finally
            {
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(false, Type.Missing, Type.Missing);

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                }

                if (xlApp != null)
                {
                    xlApp.Quit();
                    releaseObject(xlApp);
                }
            }

            return retval;
        }

        /// <summary>
        /// Excel file password testi
        /// </summary>
        /// <param name="fileName">Excel dosyasinin tam yolu</param>
        /// <param name="filePassword">Excel dosyasinin sifresi</param>
        /// <returns></returns>
        public bool testFilePassword(string fileName, string filePassword)
        {
            bool retval = false;

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                // An empty password returns false without starting Excel.
                if (!string.IsNullOrEmpty(filePassword))
                {
                    xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    xlApp.DisplayAlerts = false;
                    xlWorkBook = xlApp.Workbooks.Open(fileName, Type.Missing, true, Type.Missing, filePassword, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, LocalizationHelper.localize("TaskForm_PasswordTestSuccess"), null);
                    retval = true;
                }
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, LocalizationHelper.localize("TasksHelper_TaskFilePasswordError"), exc);
                retval = false;
            }
            finally
            {
                if ((xlWorkBook != null) && (xlWorkSheet != null))
                {
                    xlWorkBook.Close(false, Type.Missing, Type.Missing);

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                }

                if (xlApp != null)
                {
                    xlApp.Quit();
                    releaseObject(xlApp);
                }
            }

            return retval;
        }

        public void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        private void refreshExcelTables(Excel.Application xlApp, Excel.Sheets sheets) //Excel refresh
        {
            foreach (Excel.Worksheet sheet in sheets)
            {
                Excel.PivotTables pivots = (Excel.PivotTables)sheet.PivotTables();
                if (pivots.Count > 0)
                {
                    foreach (Excel.PivotTable pivot in pivots)
                    {
                        Excel.PivotCache pvCache = pivot.PivotCache();
                        // Only external pivot caches are pointed at the base database; other
                        // pivots are left as they are.
                        if (pvCache.SourceType == Excel.XlPivotTableSourceType.xlExternal)
                        { //bizim dataset ler bihub db sinden geldigi icin en sonda bu sartin saglanmasi lazim, tablo sqlden geliyorsa onlar icin de degismez.
                            //MDX ile cube islemi yapiyorsak bu kisimda degistirme yapmaya gerek kalmaz
                            pvCache.Connection = "OLEDB;Provider=SQLOLEDB.1;Auto Translate=False;Persist Security Info = True;" + AppGlobal.baseConnectionStringWithoutApplicationNameForPivot;
                            pvCache.MaintainConnection = true;
                            pvCache.Refresh();
                        }
                    }
                }

                if (sheet.QueryTables.Count > 0)
                {
                    foreach (Excel.QueryTable query in sheet.QueryTables)
                    {
                        // Only SQL query tables are refreshed.
                        if (query.CommandType == Excel.XlCmdType.xlCmdSql)
                        {
                            query.Refresh(Type.Missing);
                        }
                    }
                }
            }

            // Full recalculation after the refresh so formulas see the new data.
            xlApp.CalculateFull();
        }

        public bool checkFileIsXlSmartReport(string fileName, string filePassword, ref string errStr)
        {
            bool retval = false;

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                xlApp.DisplayAlerts = false;
                // Opened writable with UpdateLinks 0 so openReport can save the refreshed data.
                xlWorkBook = xlApp.Workbooks.Open(fileName, 0, false, Type.Missing, filePassword, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                int workBookId = getWorkbookId(xlWorkBook);
                if (workBookId > 0)
                {
                    retval = true;
                }
                else
                {
                    errStr = LocalizationHelper.localize("TasksHelper_CantProcess");
                }
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "checkFileIsXlSmartReport", exc);
                errStr = LocalizationHelper.localize("TasksHelper_TaskError") + exc.Message;
            }
            finally
            {
                #region release objects

                if ((xlWorkBook != null) && (xlWorkSheet != null))
                {
                    xlWorkBook.Close(false, Type.Missing, Type.Missing);

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                }

                if (xlApp != null)
                {
                    xlApp.Quit();
                    releaseObject(xlApp);
                }

                #endregion release objects
            }

            return retval;
        }

        /// <summary>
        /// Excel raporlarini acar ve verilerini yeniler
        /// </summary>
        /// <param name="fileName">Excel file adi</param>
        /// <returns>boolean</returns>
        public bool openReport(string fileName, string filePassword, ref string errStr)
        {
            bool retval = false;

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                xlApp.DisplayAlerts = false;
                xlWorkBook = xlApp.Workbooks.Open(fileName, 0, false, Type.Missing, filePassword, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                int workBookId = getWorkbookId(xlWorkBook);
                if (workBookId > 0)
                {
                    string query = "SELECT * FROM DORRANOR_XLSMART WHERE WORKBOOKID=" + workBookId.ToString();

                    errStr = string.Empty;
                    DataTable dtReportModels = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(query, null, 0, ref errStr);

                    if (dtReportModels == null)
                    {
                        errStr = LocalizationHelper.localize("TasksHelper_NotFoundReports");
                    }
                    else if (dtReportModels.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtReportModels.Rows.Count; i++)
                        {
                            int dtReportModelId = Convert.ToInt32(dtReportModels.Rows[i]["ID"]);

                            // The previous global temp table for this model is dropped first, so
                            // SELECT INTO can recreate it and old data is not shown.
                            query = string.Format("IF NOT OBJECT_ID('tempdb..##TempXLSMART_{0}') IS NULL DROP TABLE ##TempXLSMART_{0}", dtReportModelId);
                            AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref errStr); //db nin tabosnunu silemezsem xlsmart open daha onceki datayi gosterir.

                            string dtColumns = string.Empty;
                            if (dtReportModels.Rows[i]["COLUMNS"] != null && dtReportModels.Rows[i]["COLUMNS"] != DBNull.Value)
                                dtColumns = Convert.ToString(dtReportModels.Rows[i]["COLUMNS"]);

                            string dtModelName = string.Empty;
                            if (dtReportModels.Rows[i]["MODELNAME"] != null && dtReportModels.Rows[i]["MODELNAME"] != DBNull.Value)
                                dtModelName = Convert.ToString(dtReportModels.Rows[i]["MODELNAME"]);

                            string dtFilter = string.Empty;
                            if (dtReportModels.Rows[i]["FILTER"] != null && dtReportModels.Rows[i]["FILTER"] != DBNull.Value)
                                dtFilter = Convert.ToString(dtReportModels.Rows[i]["FILTER"]);

                            // Every "WHERE" in the stored filter is removed (case-sensitive) and a
                            // single one is put back in front. "WHERE A=1" becomes "WHERE  A=1",
                            // and an empty filter adds no clause.
                            dtFilter = dtFilter.Replace("WHERE", string.Empty);

                            if (!string.IsNullOrWhiteSpace(dtFilter))
                            {
                                dtFilter = string.Format("WHERE {0}", dtFilter);
                            }

                            // For SQL models the stored statement is wrapped as a derived table so
                            // it can follow FROM.
                            if (Convert.ToInt32(dtReportModels.Rows[i]["MODELTYPE"]) == 3) //model type=3 ise sql
                            {
                                ModelExecHelper modelHelper = new ModelExecHelper();
                                dtModelName = string.Format("({0}) AS TEMPSOURCE", modelHelper.getReportStringFieldByKey(dtModelName, "SQL_"));
                            }


                            object spValueStoredProc = dtReportModels.Rows[i]["STOREDPROC"];
                            object spValueSpParams = dtReportModels.Rows[i]["SPPARAMS"];

                            string spStoredProcVal = (spValueStoredProc != null && spValueStoredProc != DBNull.Value) ? Convert.ToString(spValueStoredProc) : string.Empty;
                            string spSpParamsVal = (spValueSpParams != null && spValueSpParams != DBNull.Value) ? Convert.ToString(spValueSpParams) : string.Empty;

                            // The stored procedure runs before SELECT INTO, so its output is in
                            // the source when the temp table is built.
                            if (!string.IsNullOrWhiteSpace(spStoredProcVal))
                            {
                                executeSP(spStoredProcVal, spSpParamsVal);
                            }

                            // Builds the global temp table that the workbook's pivots read. Errors
                            // here do not stop the loop, and errStr keeps only the last message.
                            query = string.Format("SELECT {0} INTO ##TempXLSMART_{1} FROM {2} {3}", dtColumns, dtReportModelId, dtModelName, dtFilter);

                            AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref errStr);

                            query = string.Format("UPDATE DORRANOR_XLSMART SET MODIFIED_BY={0},LASTEXECUTE_DATE=GETDATE() WHERE ID={1}", AppGlobal.ErpInfo.loggedinUserNr, dtReportModelId);
                            new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, null, ref errStr); //son atlama zamanini guncelliyor                           
                        }

                        // Refreshed only after every model's temp table exists.
                        refreshExcelTables(xlApp, xlWorkBook.Worksheets);

                        // Saved here; the Close in finally passes false, so it does not save a
                        // second time.
                        xlWorkBook.Save();
                        retval = true;
                    }
                }
                else
                {
                    errStr = LocalizationHelper.localize("TasksHelper_CantProcess");
                }
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "openReport fileName=" + fileName, exc);
                errStr = string.Format("{0} - {1}: {2} - {3}: {4}", LocalizationHelper.localize("TasksHelper_TaskError"),
                    LocalizationHelper.localize("TaskForm_LblFileName"), fileName, LocalizationHelper.localize("TasksHelper_Error"), exc.Message);
            }
            finally
            {
                #region release objects

                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(false, Type.Missing, Type.Missing);

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                }

                if (xlApp != null)
                {
                    xlApp.Quit();
                    releaseObject(xlApp);
                }

                #endregion release objects
            }

            return retval;
        }

        /// <summary>
        /// Runs the procedure with parameters from getSpParams, overridden by values from the
        /// editor XML.
        /// </summary>
        private void executeSP(string spname, string spparams)
        {
            if (!string.IsNullOrWhiteSpace(spname))
            {
                List<SqlParameter> sqlParams = new List<SqlParameter>();

                List<spParamCls> spParams = ModelExecHelper.getSpParams(spname);
                if (spParams != null && spParams.Count > 0)
                {
                    //Editorden gonderilen degerler
                    //**************>
                    if (!string.IsNullOrWhiteSpace(spparams))
                    {
                        try
                        {
                            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<spParamCls>));
                            object prmObj = xmlSerializer.Deserialize(new StringReader(spparams));

                            List<spParamCls> prmList = null;
                            if (prmObj != null && prmObj is List<spParamCls>)
                            {
                                prmList = (List<spParamCls>)prmObj;
                            }

                            if (prmList != null && prmList.Count > 0)
                            {
                                foreach (spParamCls prmV in prmList)
                                {
                                    if (!string.IsNullOrWhiteSpace(prmV.SpParamName) && prmV.SpParamValue != null)
                                    {
                                        // Names match exactly and case-sensitively. Editor values
                                        // with unknown names are ignored, and parameters without
                                        // an editor value keep the defaults from getSpParams.
                                        spParamCls oldPrmV = spParams.Find(prmV7 => prmV7.SpParamName.Equals(prmV.SpParamName));
                                        if (oldPrmV != null)
                                        {
                                            oldPrmV.SpParamValue = prmV.SpParamValue;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                    //**************<

                    foreach (spParamCls prmV5 in spParams)
                    {
                        sqlParams.Add(new SqlParameter(prmV5.SpParamName, prmV5.SpParamValue));
                    }
                }


                string err = string.Empty;

                // Passes null instead of an empty array when there are no parameters.
                if (sqlParams.Count > 0)
                    new LThreadSafeDBIO(m_ConnectionString).ExecuteStoredProcOnBaseConnection(spname, sqlParams.ToArray(), ref err);
                else
                    new LThreadSafeDBIO(m_ConnectionString).ExecuteStoredProcOnBaseConnection(spname, null, ref err);
            }
        }

        /// <summary>
        /// Returns the workbook's report id, or -1 when no marker is found.
        /// </summary>
        private int getWorkbookId(Excel.Workbook xlWorkBook)
        {
            int retval = -1;
            string category = xlWorkBook.BuiltinDocumentProperties.Item("Category").value;
            if (!string.IsNullOrEmpty(category) && category.IndexOf("(xlSmart)") >= 0)
            {
                // Takes the text from the first '#' to the end and strips every '#'. "Sales
                // (xlSmart) #42" gives "42", which becomes 42. A Category carrying "(xlSmart)"
                // must therefore contain a '#' followed by digits only.
                retval = Convert.ToInt32(category.Substring(category.IndexOf("#"), category.Length - category.IndexOf("#"))
                                                 .Replace("#", String.Empty));
            }
            else
            {
                // Used only when Category has no "(xlSmart)" marker. If several properties are
                // named "ID", the last one wins; with none, -1 is returned.
                foreach (dynamic prpPropertiy in xlWorkBook.CustomDocumentProperties)
                {
                    if (prpPropertiy.Name.Equals("ID"))
                    {
                        retval = Convert.ToInt32(prpPropertiy.Value);
                    }
                }
            }

            return retval;
        }

        private int LGetDayOfWeek(DateTime val)
        {
            int retval = 0;

            switch (val.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        retval = 1;
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        retval = 2;
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        retval = 3;
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        retval = 4;
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        retval = 5;
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        retval = 6;
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        retval = 7;
                        break;
                    }
            }

            return retval;
        }

        /// <summary>
        /// Runs a recurring task only when the elapsed time since its start is a whole multiple of
        /// its interval.
        /// </summary>
        private void executeRecurringTask(TaskRec task, DateTime currDateTime) //Surekli calistirma
        {
            bool result = false;

            // The interval must parse to a positive number, otherwise the task never runs.
            int monthOfDate = AppGlobal.StrToIntDef(task.monthOfDate, -1); 

            DateTime taskStartDateTime = task.NP_StartDateTime;
            if (taskStartDateTime > DateTime.MinValue && monthOfDate > 0)
            {
                // Seconds are dropped so a timer tick at any second inside a minute gives whole
                // minutes for the modulo test below.
                DateTime tmpNow = new DateTime(currDateTime.Year, currDateTime.Month, currDateTime.Day, currDateTime.Hour, currDateTime.Minute, 0);

                if (tmpNow > taskStartDateTime)
                {
                    TimeSpan span = tmpNow - taskStartDateTime;

                    double dividerValue = -1;

                    // "0" means an hourly interval and "1" a minute interval; any other unit
                    // leaves dividerValue at -1.
                    if (task.monthList.Equals("0")) //Saat araligi
                    {
                        dividerValue = span.TotalHours;
                    }
                    else if (task.monthList.Equals("1")) //Dakika araligi
                    {
                        dividerValue = span.TotalMinutes;
                    }

                    // Runs only when the elapsed time is a whole multiple of the interval.
                    // Example: unit minutes, interval 15, start 08:00. At 08:45 TotalMinutes is 45
                    // and 45 % 15 == 0, so the task runs. In hours with interval 2, 08:30 gives
                    // 2.5 and does not run.
                    if (dividerValue == 0 || dividerValue % monthOfDate == 0) 
                    {
                        result = true;
                    }
                }
            }

            if (result)
            {
                executeSingleTask(task);
            }
        }

        /// <summary>
        /// Runs every task due at currDateTime. Always returns true; failures are recorded per
        /// task.
        /// </summary>
        public bool executeTasks(DateTime currDateTime)
        {
            DataTable tasklist = getTaskList(currDateTime);

            if (tasklist == null || tasklist.Rows.Count == 0)
                return true;

            for (int i = 0; i < tasklist.Rows.Count; i++)
            {
                TaskRec task = new TaskRec(tasklist.Rows[i]);

                // An unset start (MinValue) does not block; a start later than now skips the task.
                if (task.NP_StartDateTime.CompareTo(DateTime.MinValue) > 0 && task.NP_StartDateTime.CompareTo(currDateTime) > 0)
                    continue;


                // An unset deadline does not block; a deadline already passed skips the task.
                if (task.NP_DeadDateTime.CompareTo(DateTime.MinValue) > 0 && currDateTime.CompareTo(task.NP_DeadDateTime) > 0)
                    continue;

                switch (task.scheduleType)
                {
                    case (int)ScheduleType.runOnce:
                    case (int)ScheduleType.daily:
                    case (int)ScheduleType.weekly:
                    case (int)ScheduleType.monthly:
                        {
                            executeSingleTask(task);
                        }
                        break;
                    case (int)ScheduleType.recurring:
                        {
                            executeRecurringTask(task, currDateTime);
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets started, dispatches on taskType, then sets completed or not completed. An unknown
        /// taskType counts as failure.
        /// </summary>
        public bool executeSingleTask(TaskRec task)
        {
            bool result = false;

            // These three flags rely on the numeric order of TaskSendEmail: noMail is the lowest
            // value, and anything above attachMailOnSuccess also mails on error.
            bool isSendEmail = task.sendEmail > (int)TaskSendEmail.noMail; //Mail atiliyor
            bool isSendAttachment = task.sendEmail == (int)TaskSendEmail.attachMailOnSuccess || task.sendEmail == (int)TaskSendEmail.attachMailOnErrorOrSuccess; //Ek dosya ile
            bool isSendEmailOnError = task.sendEmail > (int)TaskSendEmail.attachMailOnSuccess; //Hata olursa

            updateTaskState(task.lRef, TaskState.taskStarted);
            writeToTaskHistory(task.lRef, (int)TaskErrorCode.nONE, LocalizationHelper.localize("TasksHelper_TaskStarted"), TaskErrorType.info);

            switch (task.taskType) 
            {
                case (int)TaskType.excel:
                    result = executeExcelTask(task, isSendEmail, isSendAttachment, isSendEmailOnError);
                    break;
                case (int)TaskType.offlineModel:
                    result = executeOfflineModelTask(task);
                    break;
                case (int)TaskType.taskListModel:
                    result = executeDataCheckModelTask(task, isSendEmail, isSendEmailOnError);
                    break;
            }

            if (result)
            {
                updateTaskState(task.lRef, TaskState.taskCompleted);

                //errorType = info. bunu yapmadigimizda stored procedure calistiriliyorsa calisma sonuna kadar gozukmuyor, sonucta completed oldu
                writeToTaskHistory(task.lRef, (int)TaskErrorCode.nONE, LocalizationHelper.localize("TasksHelper_TaskCompleted"), TaskErrorType.info);

                DateTime deadDateTime;
                // runOnce tasks are deactivated after a successful run. deadDate parses to
                // midnight, so any success on or after the dead date also deactivates the task.
                if (task.scheduleType == (int)ScheduleType.runOnce //isleri email gonderildikten sonra update ediyorum
                    || (DateTime.TryParseExact(task.deadDate, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out deadDateTime)
                        && deadDateTime.CompareTo(DateTime.Now) <= 0))
                {
                    updateTaskActivityStatus(task, true);
                }
            }
            else
            {
                updateTaskState(task.lRef, TaskState.taskNotCompleted);
                writeToTaskHistory(task.lRef, -1, LocalizationHelper.localize("TasksHelper_TaskNotCompleted"), TaskErrorType.error);
            }

            return result;
        }

        /// <summary>
        /// Refreshes the workbook, optionally through a temp copy, then mails it when requested.
        /// </summary>
        private bool executeExcelTask(TaskRec task, bool isSendEmail, bool isSendAttachment, bool isSendEmailOnError)
        {
            string tmpFilePath = string.Empty;
            string errStr = string.Empty;
            // A missing file skips the try block entirely, and false is returned.
            bool result = File.Exists(task.execString);

            SendTaskMail sendMail = new SendTaskMail();

            if (!result)
            {
                writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, LocalizationHelper.localize("TasksHelper_NotFoundSelectedExcelFile") + task.execString, TaskErrorType.error);
                updateTaskState(task.lRef, TaskState.taskNotCompleted);

                if (isSendEmailOnError)
                {
                    sendMail.send(task, true, LocalizationHelper.localize("TasksHelper_NotFoundSelectedExcelFile") + task.execString, null, false);
                }
            }

            try
            {
                if (result)
                {
                    string fileName = task.execString;
                    // A temp copy is made only when mailing an attachment with isTempFile == 1;
                    // otherwise the source file itself is refreshed.
                    if (isSendEmail && isSendAttachment && task.isTempFile == 1)
                    {
                        fileName = createTempFile(task.lRef, task.execString);
                        if (string.IsNullOrEmpty(fileName))
                        {
                            writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, LocalizationHelper.localize("TasksHelper_TempExcelFileCreationErro"), TaskErrorType.error);
                            updateTaskState(task.lRef, TaskState.taskNotCompleted);

                            if (isSendEmailOnError)
                            {
                                sendMail.send(task, true, LocalizationHelper.localize("TasksHelper_TempExcelFileCreationErro"), null, false);
                            }
                        }
                    }

                    result = openReport(fileName, task.filePassword, ref errStr);
                    if (result)
                    {
                        // excel isi basarili sekilde bittikten sonra
                        writeToTaskHistory(task.lRef, (int)TaskErrorCode.nONE, LocalizationHelper.localize("TasksHelper_ExcelFileUpdated"), TaskErrorType.info);

                        tmpFilePath = fileName;
                        if (isSendEmail)
                        { //Mail var
                            errStr = sendMail.send(task, false, string.Empty, tmpFilePath, false);
                            // A mail failure turns a refreshed report into a failed run.
                            result = string.IsNullOrEmpty(errStr);
                            if (!string.IsNullOrEmpty(errStr))
                            {
                                writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, errStr, TaskErrorType.error);
                            }
                        }
                    }
                    else
                    {
                        //Hata Olursa
                        writeToTaskHistory(task.lRef, (int)TaskErrorCode.nONE, errStr, TaskErrorType.error);

                        if (isSendEmailOnError) //Mail yolla true
                        {
                            sendMail.send(task, true, errStr, null, false);
                        }
                    }
                }// if xls file exist
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "executeExcelTask", exc);
                writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, LocalizationHelper.localize("TasksHelper_TaskError"), TaskErrorType.error);
            }

            return result;
        }

        /// <summary>
        /// Snapshots a table into {name}_WH and stamps the report group's last sync.
        /// </summary>
        private bool executeOfflineModelTask(TaskRec task)
        {
            bool bResult = false;

            try
            {
                /*
                 update edilecek tablo adi;mdx processing sonucunda etkilenen db lerdeki master data lar da alinmali;grubun ref ine gore data servisi cagrilabilir task uzerinde yapilacak islemlerle ilgili gerekli db islemleri yapilabilir
                */
                string[] arrExec = task.execString.Split('|');

                // execString must hold at least two '|'-separated parts, table and group ref.
                // "SALES|12" drops SALES_WH, copies SALES into SALES_WH and stamps group 12.
                string sSql = string.Format("IF EXISTS (SELECT * FROM DBO.SYSOBJECTS WHERE ID = OBJECT_ID(N'{0}_WH') AND OBJECTPROPERTY(ID, N'IsUserTable') = 1) DROP TABLE {0}_WH", arrExec[0]);
                string err = string.Empty;
                new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(sSql, null, ref err);
                bResult = string.IsNullOrEmpty(err);

                if (bResult)
                {
                    // Read with NOLOCK, so the copy does not wait on writers.
                    sSql = string.Format("SELECT * INTO {0}_WH FROM {0} WITH (NOLOCK)", arrExec[0]);
                    bResult = new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(sSql , null, ref err);
                }

                if (bResult)
                {
                    sSql = string.Format("UPDATE DORRANOR_REPORTGRPS SET RPG_LASTSYNC_DATE=GETDATE(),RPG_LASTSYNC_BY={0} WHERE RPG_REF={1}", 
                        AppGlobal.ErpInfo.loggedinUserNr, arrExec[1]);
                    bResult = new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(sSql, null, ref err);
                }
                
            }
            catch (Exception exc)
            {   
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "executeOfflineModelTask", exc);
            }
            return bResult;
        }

        /// <summary>
        /// Runs the query and mails its rows as an HTML table when there are rows.
        /// </summary>
        private bool executeDataCheckModelTask(TaskRec task, bool isSendEmail, bool isSendEmailOnError)
        {
            bool bResult = false;
            SendTaskMail sendMail = new SendTaskMail();

            // If execString lacks "SELECT *", it is taken as a table or view name: "MYVIEW"
            // becomes "SELECT * FROM MYVIEW".
            string sSql = (task.execString.IndexOf("SELECT *") == -1) ? "SELECT * FROM " + task.execString : task.execString;
            string err = string.Empty;
            DataTable dt = new LThreadSafeDBIO(m_ConnectionString).GetDataTableOfQueryFromBaseConnection(sSql, null, 0, ref err);
            if (dt != null)
            {
                bResult = true;
            }
            else
            {
                writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, LocalizationHelper.localize("TasksHelper_NotAccessModelTable"), TaskErrorType.error);

                if (isSendEmailOnError)
                {
                    sendMail.send(task, true, LocalizationHelper.localize("TasksHelper_NotAccessModelTable"), null, false);
                }
            }

            // An empty result sends no mail and still counts as success.
            if (dt != null && dt.Rows.Count > 0 && isSendEmail)
            {
                string mailtable = prepareMailTable(dt);
                // This appends the table to the mailBody of the caller's TaskRec object.
                task.mailBody = task.mailBody + mailtable;
                
                string errStr = sendMail.send(task, false, null, null, true); //tabloda aciklamayi donuyordu.bu sekilde yapinca aciklama gozukmuyor.
                bResult = string.IsNullOrEmpty(errStr); 
                if (!string.IsNullOrEmpty(errStr))
                {
                    writeToTaskHistory(task.lRef, (int)TaskErrorCode.eXCEL_FILE_NOT_FOUND, errStr, TaskErrorType.error);
                }
            }
            return bResult;
        }

        /// <summary>
        /// One header cell per column and one row per data row, with cell text HTML-encoded.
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
                foreach (object obj in row.ItemArray)
                {
                    // DBNull values render as empty cells.
                    sb.AppendFormat("<td>{0}</td>", WebUtility.HtmlEncode(obj.ToString()));
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</tbody></table></body></html>");
            return sb.ToString();
        }

        public void updateTaskState(int taskRef, TaskState taskState)
        {
            // LASTEXECDATE is stamped only when a run starts; later state changes keep that time.
            string addDateTime = string.Format(",LASTEXECDATE ='{0:dd/MM/yyyy HH:mm:ss}'", DateTime.Now);
            string query = string.Format("UPDATE DORRANOR_TASKJOBS SET LASTSTATE={0}{1} WHERE LOGICALREF = {2}", (int)taskState, taskState == TaskState.taskStarted ? addDateTime : string.Empty, taskRef);

            string err = string.Empty;
            new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, null, ref err);
        }

        /// <summary>
        /// Datatabladaki task history kismina parametreleri verip task detaylarini gorebiliriz
        /// </summary>
        public bool writeToTaskHistory(int taskRef, int errorCode, string errorDesc, TaskErrorType errorType)
        {
            bool result = false;

            string query = string.Empty;
            string err = string.Empty;

            // TYPE stores localized text, not the enum value.
            string saveTaskErrorType = errorType == TaskErrorType.info ? LocalizationHelper.localize("TasksHelper_Info") : LocalizationHelper.localize("TasksHelper_Error");

            try
            {
                List<SqlParameter> sqlParams = new List<SqlParameter>();
                sqlParams.Add(new SqlParameter("@TASKREF", taskRef));
                sqlParams.Add(new SqlParameter("@ERRCODE", Convert.ToString(errorCode)));
                sqlParams.Add(new SqlParameter("@ERRDESC", errorDesc));
                sqlParams.Add(new SqlParameter("@TYPE", saveTaskErrorType));
                // DUEDATE is stored as text in d/M/yyyy HH:mm form without seconds, so it does not
                // sort chronologically as text.
                sqlParams.Add(new SqlParameter("@DUEDATE", string.Format("{0:d/M/yyyy HH:mm}", DateTime.Now)));

                query = "INSERT INTO DORRANOR_TASKHISTORY (TASKREF, ERRCODE, ERRDESC, [TYPE], DUEDATE) " +
                                              "VALUES (@TASKREF, @ERRCODE, @ERRDESC, @TYPE, @DUEDATE)";


                result = new LThreadSafeDBIO(m_ConnectionString).ExecuteNonQueryFromBaseConnection(query, sqlParams.ToArray(), ref err);
            }
            catch (Exception exc)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "writeToTaskHistory", exc);
            }

            return result;
        }

        /// <summary>
        /// Gecici dosya olusturup return ediyoruz.
        /// </summary>
        /// <param name="taskRef">Dosyanin artik hangi taska ait oldugunu gormek icin taskref</param>
        /// <param name="fileName">Mail atilanacak excel</param>
        /// <returns>geriye mail atilacak dosyayi geri doner</returns>
        private string createTempFile(int taskRef, string fileName)
        {
            try
            {
                FileInfo fi = new FileInfo(fileName);
                // The copy sits next to the source with the task ref in its name: folder\a.xlsx
                // for task 7 becomes folder\tmp_7_a.xlsx.
                string tempFileName = string.Format("{0}\\tmp_{1}_{2}", fi.DirectoryName, taskRef, fi.Name);
                // An older copy is removed first because File.Copy without overwrite throws when
                // the target exists.
                if (File.Exists(tempFileName))
                {
                    File.Delete(tempFileName);

                    writeToTaskHistory(taskRef, (int)TaskErrorCode.nONE, LocalizationHelper.localize("TasksHelper_TempExcelFileDeleted"), TaskErrorType.info);
                }

                File.Copy(fileName, tempFileName);
                writeToTaskHistory(taskRef, (int)TaskErrorCode.nONE, LocalizationHelper.localize("TasksHelper_TempExcelFileCreated"), TaskErrorType.info);

                return tempFileName;
            }
            catch (Exception exc)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "createTempFile", exc);
            }
            // Null on any failure; callers check for an empty name.
            return null;
        }

    }
}
