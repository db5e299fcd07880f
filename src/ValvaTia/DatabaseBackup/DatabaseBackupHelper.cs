/*
 * Keeps Excel workbooks backed up in SQL Server: the workbook's name and path go in
 * DORRANOR_WORKBOOKS, and its file bytes go in DORRANOR_BACKUP. A workbook is tied to its database
 * row by an ID stored inside the file. That ID comes from the built-in Category property when it
 * carries an "(xlSmart)" marker, and otherwise from a custom "ID" property. AutoBackupFile drives
 * the process: it reads that ID, checks the database, then either updates the existing rows or
 * inserts new ones. When it inserts, it stamps the new ID into the workbook and repoints report
 * rows at it. Every query goes through AppGlobal's base connection, and UpdateBackup and
 * DeleteBackup also use its shared transaction.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using DataTable = System.Data.DataTable;

namespace ValvaTia.DatabaseBackup
{
    public class DatabaseBackupHelper
    {
        public DataTable GetBackupWorkbookList()
        {
            // Uses a LEFT JOIN, so a backup whose workbook row is missing still appears, with null
            // FILENAME and FOLDER. LASTUPDATEDDATE falls back to CREATED_DATE until the backup has
            // been modified. WEBPUBLISH is 1 when at least one DORRANOR_WEBREPORTS row points at
            // the backup's workbook.
            string query = @"SELECT
                                 DORRANOR_BACKUP.ID,
                                 DORRANOR_WORKBOOKS.FILENAME,
                                 DORRANOR_WORKBOOKS.FOLDER,
                                 DORRANOR_BACKUP.PCNAME,
                                 ISNULL(DORRANOR_BACKUP.MODIFIED_DATE, DORRANOR_BACKUP.CREATED_DATE) AS LASTUPDATEDDATE,
                                 (
                                    SELECT 
                                        CASE WHEN COUNT(*) > 0 THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END 
                                    FROM 
                                        DORRANOR_WEBREPORTS 
                                    WHERE 
                                        DORRANOR_WEBREPORTS.WORKBOOK_ID = DORRANOR_BACKUP.WORKBOOKID
                                  ) AS WEBPUBLISH
                           FROM DORRANOR_BACKUP
                           LEFT JOIN DORRANOR_WORKBOOKS ON DORRANOR_BACKUP.WORKBOOKID = DORRANOR_WORKBOOKS.ID";

            string errorMessage = string.Empty;
            // The error text is collected but not checked, so a failed query is not reported here.
            return AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref errorMessage);
        }

        public int AddWorkbook(WorkbooksModel workbook)
        {
            // The INSERT and SCOPE_IDENTITY run in one batch, so the scalar returned is the
            // identity created by this insert, cast to INT.
            string query = @"INSERT INTO [dbo].[DORRANOR_WORKBOOKS]
                                         ([FILENAME]
                                         ,[FOLDER])
                                   VALUES
                                         (@FileName
                                         ,@Folder);
                             SELECT CAST(SCOPE_IDENTITY() AS INT);";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
               new SqlParameter("@FileName", workbook.FileName),
               new SqlParameter("@Folder", workbook.Folder),
            };
            string errorMessage = string.Empty;

            object newId = AppGlobal.GetExecuteScalarResultFromBaseConnection(query, sqlParameters, ref errorMessage);

            if (!string.IsNullOrWhiteSpace(errorMessage))
                throw new Exception(errorMessage);

            // Writes the new key back onto the passed model as well as returning it, so callers
            // can use either one.
            workbook.Id = Convert.ToInt32(newId);

            return workbook.Id;
        }

        public void AddBackup(BackupModel backup)
        {
            // Only creation fields are written here. The LASTUPDATEDPCNAME and MODIFIED_* columns
            // are filled later by UpdateBackup.
            string query = @"INSERT INTO [dbo].[DORRANOR_BACKUP]
                                   ([WORKBOOKID]
                                   ,[PCNAME]
                                   ,[CREATED_BY]
                                   ,[CREATED_DATE]
                                   ,[FILEDATA])
                             VALUES
                                   (@WorkbookId
                                   ,@Terminal
                                   ,@CreatedBy
                                   ,@CreatedDate
                                   ,@FileData)";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
               new SqlParameter("@WorkbookId", backup.WorkbookId),
               new SqlParameter("@Terminal", backup.Terminal),
               new SqlParameter("@CreatedBy", backup.CreatedBy),
               new SqlParameter("@CreatedDate", backup.CreatedDate),
               new SqlParameter("@FileData", backup.FileData),
            };
            string errorMessage = string.Empty;

            // A false result from the helper is turned into an exception that carries the helper's
            // error text.
            if (!AppGlobal.ExecuteNonQueryFromBaseConnection(query, sqlParameters, ref errorMessage))
                throw new Exception(errorMessage);
        }

        /// <summary>
        /// Reports whether another handle holds the file, by trying to open it exclusively and
        /// closing it at once.
        /// </summary>
        public bool IsGivenExcelInUse(string fileName)
        {
            bool isInUse = false;

            try
            {
                // FileShare.None makes the open fail whenever any other handle is open on the
                // file. OpenOrCreate creates the file if it does not exist.
                File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None).Close();
            }
            catch (IOException)
            {
                isInUse = true;
            }
            return isInUse;
        }

        public byte[] GetFileDataById(int selectedBackupId)
        {
            string query = @"SELECT BACKUPS.FILEDATA FROM DORRANOR_BACKUP AS BACKUPS
                            WHERE BACKUPS.ID=@Id";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@Id", selectedBackupId)
            };

            string errorMessage = string.Empty;

            // The direct cast needs the scalar to be a byte array or null. If the helper returns
            // DBNull or another type, the cast throws InvalidCastException.
            return (byte[])AppGlobal.GetExecuteScalarResultFromBaseConnection(query, sqlParameters, ref errorMessage);
        }

        /// <summary>
        /// Reads the whole file into memory. It is used to capture a workbook's bytes for
        /// DORRANOR_BACKUP.FILEDATA.
        /// </summary>
        public static byte[] GetExcelFileBinaryFormat(string filePath)
        {
            // FileShare.ReadWrite lets this read go ahead while other handles that have the file
            // open for writing stay open.
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // The buffer is sized from the length at open time. If the file shrinks while it
                // is read, the leftover tail of the buffer stays zero.
                int length = (int)stream.Length;
                byte[] buffer;

                buffer = new byte[length];
                int count;
                int sum = 0;

                // Stream.Read may return fewer bytes than asked for, so the loop keeps reading at
                // offset sum until Read returns 0. For example, a 10000-byte file read in chunks
                // of 4096, 4096 and 1808 ends with sum at 10000.
                while ((count = stream.Read(buffer, sum, length - sum)) > 0)
                {
                    sum += count;
                }

                return buffer;
            }
        }

        /// <summary>
        /// Writes backup bytes back out to disk. File.Create replaces any file already at the path,
        /// and a null fileData throws when its Length is read.
        /// </summary>
        public void CreateExcelFile(string path, byte[] fileData)
        {
            using (FileStream fs = File.Create(path))
            {
                fs.Write(fileData, 0, fileData.Length);
                fs.Close();
            }
        }

        /// <summary>
        /// Finds a workbook's database ID from its path by opening it read-only (the third Open
        /// argument) in a new Excel instance. It returns -1 when the file carries no ID.
        /// </summary>
        public int GetGivenFilePathWorkbookId(string filePath)
        {
            Microsoft.Office.Interop.Excel.Application xlApp;
            xlApp = new Microsoft.Office.Interop.Excel.Application();
            Workbook oBook = xlApp.Application.Workbooks.Open(filePath, Missing.Value, true);

            // The Category marker takes priority over the custom "ID" property. All text after the
            // first '#' is parsed, so "Sales (xlSmart) #42" gives "#42", then "42", then 42. If
            // there is no '#', IndexOf returns -1 and Substring throws.
            string value = oBook.BuiltinDocumentProperties.Item("Category").value;
            if (!string.IsNullOrEmpty(value) && value.IndexOf("(xlSmart)") >= 0)
            {
                int categoryId = Convert.ToInt32(value.Substring(value.IndexOf("#"), value.Length - value.IndexOf("#")).Replace("#", string.Empty));
                // Each return path quits and releases the Excel instance this method started.
                xlApp.Quit();
                Marshal.ReleaseComObject(xlApp);
                return categoryId;
            }


            // Custom properties are matched by exact, case-sensitive name "ID". The first match
            // wins.
            foreach (dynamic p in oBook.CustomDocumentProperties)
            {
                if (p.Name.Equals("ID"))
                {
                    int result = Convert.ToInt32(p.Value);
                    xlApp.Quit();
                    Marshal.ReleaseComObject(xlApp);

                    return result;
                }
            }

            xlApp.Quit();
            Marshal.ReleaseComObject(xlApp);
            return -1;
        }

        /// <summary>
        /// Writes workbookId into the custom "ID" property. If no Workbook is passed, the file at
        /// filePath is opened in a new Excel instance. If one is passed, the caller's open workbook
        /// and its Application are used instead.
        /// </summary>
        public void SetWorkbookId(string filePath, int workbookId, Workbook workbook = null)
        {
            Microsoft.Office.Interop.Excel.Application xlApp;
            Workbook oBook;

            if (workbook == null)
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                oBook = xlApp.Application.Workbooks.Open(filePath);
            }
            else
            {
                oBook = workbook;
                xlApp = workbook.Application;
            }

            dynamic customProperties = oBook.CustomDocumentProperties;

            // An existing "ID" property is overwritten only for a positive ID. In every other case
            // a new numeric property is added, with LinkToContent set to false.
            if (workbookId > 0 && HasCustomProperty(customProperties, "ID"))
            {
                customProperties["ID"].Value = workbookId;
            }
            else
            {
                customProperties.Add("ID", false, MsoDocProperties.msoPropertyTypeNumber, workbookId);
            }

            // In this branch the workbook belongs to the Excel instance started above, so it is
            // saved and then that instance is shut down and released.
            if (workbook == null)
            {
                xlApp.DisplayAlerts = true;
                oBook.Save();
                xlApp.Quit();
                Marshal.ReleaseComObject(xlApp);
            }
            else
            {
                // Alerts are turned off only around the save of the caller's workbook, and turned
                // back on afterwards.
                xlApp.DisplayAlerts = false;
                // This shared flag is raised before the save and is not cleared by this method.
                AppGlobal.appDBInfo.WorkbookIdAutoSaved = true;

                oBook.Save();

                xlApp.DisplayAlerts = true;
            }
        }

        /// <summary>
        /// True when at least one backup row references the workbook. A null table, as from a
        /// failed query, counts as no backup.
        /// </summary>
        public bool BackupInfoExistsOnDatabase(int workbookId)
        {
            string query = @"SELECT * FROM DORRANOR_BACKUP WHERE WORKBOOKID = @Id";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@Id", workbookId)
            };

            string errorMessage = string.Empty;

            DataTable result = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, sqlParameters, 0, ref errorMessage);

            return result != null && result.Rows.Count > 0;
        }

        /// <summary>
        /// Walks a COM property collection looking for an exact, case-sensitive name match. The
        /// properties are dynamic so that the late-bound Office collection can be enumerated.
        /// </summary>
        private static bool HasCustomProperty(dynamic properties, string name)
        {
            foreach (dynamic p in properties)
            {
                if (p.Name.Equals(name))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The WHERE clause filters only on DORRANOR_WORKBOOKS.ID, so the result has rows whenever
        /// that workbook row exists. The terminal test sits in the JOIN condition and only decides
        /// which backup rows are joined.
        /// </summary>
        public bool IsGivenWorkbookIdExistsOnDatabase(int workbookId, string terminal)
        {
            string query = @"SELECT WORKBOOKS.ID FROM DORRANOR_WORKBOOKS AS WORKBOOKS
                            LEFT JOIN DORRANOR_BACKUP AS BACKUPS ON BACKUPS.WORKBOOKID = WORKBOOKS.ID AND (BACKUPS.PCNAME = @Terminal OR BACKUPS.LASTUPDATEDPCNAME = @Terminal)
                            WHERE WORKBOOKS.ID=@Id";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@Id", workbookId),
                new SqlParameter("@Terminal", terminal)
            };

            string errorMessage = string.Empty;

            DataTable result = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, sqlParameters, 0, ref errorMessage);

            return result != null && result.Rows.Count > 0;
        }

        /// <summary>
        /// Refreshes the stored name and path, for example after a workbook has been renamed or
        /// moved.
        /// </summary>
        public void UpdateWorkbook(WorkbooksModel workbook)
        {
            string query = @"UPDATE DORRANOR_WORKBOOKS SET FOLDER = @Folder,FILENAME = @FileName WHERE ID = @Id";

            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                new SqlParameter("@Id", workbook.Id),
                new SqlParameter("@Folder", workbook.Folder),
                new SqlParameter("@FileName", workbook.FileName)
            };

            string errorMessage = string.Empty;

            // Both the result and the error text are ignored, so a failed update does not stop the
            // caller.
            _ = AppGlobal.ExecuteNonQueryFromBaseConnection(query, sqlParameters, ref errorMessage);
        }

        /// <summary>
        /// Replaces the stored file bytes and the modification fields inside AppGlobal's shared
        /// transaction. Every backup row with the given WorkbookId is updated, not one backup ID.
        /// </summary>
        public void UpdateBackup(BackupModel backup)
        {
            try
            {
                AppGlobal.BeginTransaction();

                string query = @"UPDATE [dbo].[DORRANOR_BACKUP]
                          SET [LASTUPDATEDPCNAME] = @LastUpdatedTerminal
                             ,[MODIFIED_BY] = @ModifiedBy
                             ,[MODIFIED_DATE] = @ModifiedDate
                             ,[FILEDATA] = @FileData
                        WHERE WORKBOOKID = @WorkbookId";

                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                   new SqlParameter("@LastUpdatedTerminal", backup.LastUpdatedTerminal),
                   new SqlParameter("@ModifiedBy", backup.ModifiedBy),
                   new SqlParameter("@ModifiedDate", backup.ModifiedDate),
                   new SqlParameter("@FileData", backup.FileData),
                   new SqlParameter("@WorkbookId", backup.WorkbookId),
                };
                string errorMessage = string.Empty;

                _ = AppGlobal.ExecuteNonQueryFromBaseConnection(query, sqlParameters, ref errorMessage);

                // The error text is checked here, so a failed update jumps to the catch block and
                // is rolled back.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                    throw new Exception(errorMessage);

                AppGlobal.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back, logs, and rethrows the original exception, so callers see the
                // failure as well.
                AppGlobal.RollbackTransaction();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "UpdateBackup", ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes one backup inside a transaction. When it is the last backup for its workbook,
        /// the workbook row is deleted too. Failures are rolled back, logged, and reported as false
        /// rather than thrown.
        /// </summary>
        public bool DeleteBackup(int id)
        {
            try
            {
                AppGlobal.BeginTransaction();

                // Counts the backups that share this backup's workbook. If workbook 7 has backups
                // 10 and 11, deleting 10 gives 2, and deleting 11 afterwards gives 1.
                string queryCount = "SELECT COUNT(WORKBOOKID) FROM DORRANOR_BACKUP WHERE WORKBOOKID = (SELECT WORKBOOKID FROM DORRANOR_BACKUP WHERE ID = @Id)";

                SqlParameter[] sqlParametersCount = new SqlParameter[]
                {
                   new SqlParameter("@Id", id),
                };
                string errorMessageCount = string.Empty;

                int countResult = (int)AppGlobal.GetExecuteScalarResultFromBaseConnection(queryCount, sqlParametersCount, ref errorMessageCount);

                string errorMessage = string.Empty;
                // Runs the workbook delete only when this is the sole backup, because of &&
                // short-circuiting. It must come before the backup delete, since the join needs
                // the backup row to find the workbook.
                if (countResult == 1 && !AppGlobal.ExecuteNonQueryFromBaseConnection("DELETE WRK FROM DORRANOR_BACKUP BCK INNER JOIN DORRANOR_WORKBOOKS WRK ON WRK.ID = BCK.WORKBOOKID WHERE BCK.ID = @Id", new SqlParameter[]
                  {
                   new SqlParameter("@Id", id)
                  }, ref errorMessage))
                {
                    throw new Exception(errorMessage);
                }

                // The backup row is always deleted. The errorMessage variable is shared with the
                // workbook delete above.
                if (!AppGlobal.ExecuteNonQueryFromBaseConnection("DELETE DORRANOR_BACKUP WHERE ID = @Id", new SqlParameter[]
                 {
                   new SqlParameter("@Id", id)
                 }, ref errorMessage))
                {
                    throw new Exception(errorMessage);
                }

                AppGlobal.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                AppGlobal.RollbackTransaction();
                // The log entry uses the label "DeleteWorkbook", not the method's own name.
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "DeleteWorkbook", ex);
                return false;
            }
        }

        /// <summary>
        /// Does nothing for a null workbook or when SaveReportsOnDatabase is off. When
        /// AutoSyncBackupProcess is on, a workbook already known to the database is synced without
        /// asking, and only a new one prompts. When it is off, the user is asked before anything
        /// else is done.
        /// </summary>
        public void AutoBackupFile(Workbook workBook, List<int> reportIds)
        {
            try
            {
                if (workBook != null)
                {
                    string fileFullName = workBook.FullName;
                    int workbookId = GetGivenFilePathWorkbookIdByWorkBook(workBook);
                    string terminalName = PhysicalPath.GetTerminalNameWithGivenPath(fileFullName);
                    string fileName = workBook.Name;

                    if (AppGlobal.appDBInfo.SaveReportsOnDatabase)
                    {
                        if (AppGlobal.appDBInfo.AutoSyncBackupProcess)
                        {
                            // "Known" means the file carries a positive ID and DORRANOR_WORKBOOKS
                            // has that row. The stored name and path are refreshed, then the
                            // backup is updated if one exists or created if not.
                            if (workbookId > 0 && IsGivenWorkbookIdExistsOnDatabase(workbookId, terminalName))
                            {
                                var workbookModel = new WorkbooksModel
                                {
                                    Id = workbookId,
                                    FileName = fileName,
                                    Folder = fileFullName
                                };
                                UpdateWorkbook(workbookModel);

                                if (BackupInfoExistsOnDatabase(workbookId))
                                {
                                    var backupModel = new BackupModel
                                    {
                                        WorkbookId = workbookId,
                                        LastUpdatedTerminal = terminalName,
                                        ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                        ModifiedDate = DateTime.Now,
                                        FileData = GetExcelFileBinaryFormat(fileFullName)
                                    };
                                    UpdateBackup(backupModel);
                                }
                                else
                                {
                                    // A first backup is stamped with this machine's name, while
                                    // the update branch records the terminal name taken from the
                                    // file's path.
                                    var backupModel = new BackupModel
                                    {
                                        WorkbookId = workbookModel.Id,
                                        Terminal = Environment.MachineName,
                                        CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                        CreatedDate = DateTime.Now,
                                        FileData = GetExcelFileBinaryFormat(fileFullName)
                                    };
                                    AddBackup(backupModel);
                                }
                            }
                            else
                            {
                                if (AppGlobal.ConfirmYn(LocalizationHelper.localize("DbBackup_MessageBackupToDB").Replace("@filename", workBook.Name)))
                                {
                                    var workbookModel = new WorkbooksModel
                                    {
                                        FileName = fileName,
                                        Folder = fileFullName
                                    };
                                    // A new workbook row is inserted first, so that its identity
                                    // value can be written into the file.
                                    workbookModel.Id = AddWorkbook(workbookModel);

                                    // SetWorkbookId saves the workbook before the bytes are read
                                    // on the next statement, so the stored backup already carries
                                    // the new ID property.
                                    SetWorkbookId(fileFullName, workbookModel.Id, workBook);
                                    var backupModel = new BackupModel
                                    {
                                        WorkbookId = workbookModel.Id,
                                        Terminal = Environment.MachineName,
                                        CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                        CreatedDate = DateTime.Now,
                                        FileData = GetExcelFileBinaryFormat(fileFullName)
                                    };
                                    // Reports are repointed before the backup row is added. If
                                    // either step throws, the catch below rethrows it.
                                    UpdateReportsWorkbookId(reportIds, workbookModel.Id);
                                    AddBackup(backupModel);
                                }
                            }
                        }
                        else
                        {
                            if (AppGlobal.ConfirmYn(LocalizationHelper.localize("DbBackup_MessageBackupToDB").Replace("@filename", workBook.Name)))
                            {
                                // Same known-or-new decision as in the auto-sync branch, taken
                                // here only after the user has confirmed.
                                if (workbookId > 0 && IsGivenWorkbookIdExistsOnDatabase(workbookId, terminalName))
                                {
                                    var workbookModel = new WorkbooksModel
                                    {
                                        Id = workbookId,
                                        FileName = fileName,
                                        Folder = fileFullName
                                    };
                                    UpdateWorkbook(workbookModel);

                                    if (BackupInfoExistsOnDatabase(workbookId))
                                    {
                                        var backupModel = new BackupModel
                                        {
                                            WorkbookId = workbookId,
                                            LastUpdatedTerminal = terminalName,
                                            ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                            ModifiedDate = DateTime.Now,
                                            FileData = GetExcelFileBinaryFormat(fileFullName)
                                        };
                                        UpdateBackup(backupModel);
                                    }
                                    else
                                    {
                                        var backupModel = new BackupModel
                                        {
                                            WorkbookId = workbookModel.Id,
                                            Terminal = Environment.MachineName,
                                            CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                            CreatedDate = DateTime.Now,
                                            FileData = GetExcelFileBinaryFormat(fileFullName)
                                        };
                                        AddBackup(backupModel);
                                    }
                                }
                                else
                                {
                                    // Same new-workbook order as before: insert the row, stamp the
                                    // ID and save, read the bytes, repoint the reports, add the
                                    // backup.
                                    var workbookModel = new WorkbooksModel
                                    {
                                        FileName = fileName,
                                        Folder = fileFullName
                                    };
                                    workbookModel.Id = AddWorkbook(workbookModel);

                                    SetWorkbookId(fileFullName, workbookModel.Id, workBook);
                                    var backupModel = new BackupModel
                                    {
                                        WorkbookId = workbookModel.Id,
                                        Terminal = Environment.MachineName,
                                        CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                                        CreatedDate = DateTime.Now,
                                        FileData = GetExcelFileBinaryFormat(fileFullName)
                                    };
                                    UpdateReportsWorkbookId(reportIds, workbookModel.Id);
                                    AddBackup(backupModel);
                                }
                            }
                        }
                    }
                }



            }
            catch (Exception)
            {

                // Rethrows unchanged, so errors reach the caller with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Same ID lookup as GetGivenFilePathWorkbookId, but run on a workbook that is already
        /// open, so no Excel instance is started or quit. It returns -1 when no ID is found.
        /// </summary>
        public int GetGivenFilePathWorkbookIdByWorkBook(Workbook workBook)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = workBook.Application;

            string value = workBook.BuiltinDocumentProperties.Item("Category").value;
            if (!string.IsNullOrEmpty(value) && value.IndexOf("(xlSmart)") >= 0)
            {
                // Same Category parsing as above: digits after the first '#', with a missing '#'
                // making Substring throw.
                return Convert.ToInt32(value.Substring(value.IndexOf("#"), value.Length - value.IndexOf("#")).Replace("#", string.Empty));
            }


            foreach (dynamic p in workBook.CustomDocumentProperties)
            {
                if (p.Name.Equals("ID"))
                {
                    int result = Convert.ToInt32(p.Value);

                    return result;
                }
            }

            Marshal.ReleaseComObject(xlApp);
            return -1;
        }

        /// <summary>
        /// Points every listed DORRANOR_XLSMART report at newWorkbookId with one batch and one
        /// round trip. A null or empty list returns without touching the database.
        /// </summary>
        public void UpdateReportsWorkbookId(List<int> reportList, int newWorkbookId)
        {
            try
            {
                if (reportList == null || reportList.Count == 0)
                    return;

                StringBuilder queryBuilder = new StringBuilder();
                List<SqlParameter> sqlParameters = new List<SqlParameter>
                {
                   new SqlParameter("@NewWorkbookId", newWorkbookId)
                };

                // Each ID gets its own numbered parameter. For example, [5, 9] produces two UPDATE
                // statements using @ReportId0 = 5 and @ReportId1 = 9, which both share
                // @NewWorkbookId.
                int i = 0;
                foreach (int reportId in reportList)
                {
                    string paramName = string.Format("@ReportId{0}", i);
                    queryBuilder.AppendLine("UPDATE DORRANOR_XLSMART SET WORKBOOKID = @NewWorkbookId WHERE ID = " + paramName + ";");
                    sqlParameters.Add(new SqlParameter(paramName, reportId));
                    i++;
                }

                string errorMessage = string.Empty;
                _ = AppGlobal.ExecuteNonQueryFromBaseConnection(queryBuilder.ToString(), sqlParameters.ToArray(), ref errorMessage);

                // Any error text is raised as an exception, which the catch block logs and
                // rethrows.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                    throw new Exception(errorMessage);
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "UpdateReportsWorkbookId", ex);
                throw;
            }
        }
    }
}
