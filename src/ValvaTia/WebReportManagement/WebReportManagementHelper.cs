/*
 * Backs a web-report management screen. It lists published reports with their folder, publisher
 * and backup details, and deletes reports and their data history. It also edits a report's folder,
 * name, view permissions and refresh schedules, and asks a remote service for data history, job
 * cancellation and one-time refreshes. Database work goes through one unit of work that each
 * writing method commits or rolls back, while scheduler calls through the remote client take
 * effect at once and sit outside that transaction. Async calls are blocked on through
 * AsyncHelper.RunSync, so every public method is synchronous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValvaTia.Services;
using ValvaTia.Shared.DataAccess;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.Models.Commands.ScheduledTasks;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.WrapperModels;
using ValvaTia.Shared.Models.DTOs.WebReports;
using ValvaTia.Shared.Models.DTOs.WebReportFolders;

namespace ValvaTia.WebReportManagement
{
    /// <summary>
    /// Each instance holds its own database unit of work and remote client. Dispose releases only
    /// the unit of work.
    /// </summary>
    public class WebReportManagementHelper : IDisposable
    {
        /// <summary>
        /// Shared by every method of the instance, so a Commit or Rollback in one method acts on
        /// the same unit of work the others use.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Client for the remote web report and scheduled task services. Dispose never touches it.
        /// </summary>
        private readonly INavClientServices _navClient;
        private bool _disposed;

        /// <summary>
        /// Reads the connection string, ERP database name, database info and current language from
        /// AppGlobal, so those must be set before a helper is created.
        /// </summary>
        public WebReportManagementHelper()
        {
            _unitOfWork = new UnitOfWork(AppGlobal.baseConnectionString, AppGlobal.appDBInfo.ErpDatabaseName);
            _navClient = new NavClientServices(AppGlobal.appDBInfo, AppGlobal.CurrentLanguage);
        }

        /// <summary>
        /// Builds one row per report. A report is skipped without a log entry when its folder or
        /// its creating user cannot be found. Any exception is logged and turned into an empty
        /// list, so callers cannot tell a failure from having no reports.
        /// </summary>
        public List<WebReportManagementItemDto> GetBrowserItems()
        {
            try
            {
                var items = new List<WebReportManagementItemDto>();

                var reports = _unitOfWork.WebReports.GetAll();

                foreach (var webReport in reports)
                {
                    var hasDatabaseBackup = false;
                    var excelFileName = string.Empty;
                    var excelFilePath = string.Empty;

                    // Without a workbook id the row keeps HasDatabaseBackup false and empty file
                    // name and path. With an id whose workbook is missing, name and path become
                    // null instead.
                    if (webReport.WorkbookId.HasValue)
                    {
                        hasDatabaseBackup = _unitOfWork.Backups.FindByWorkbookId(webReport.WorkbookId.Value) != null;

                        var wbook = _unitOfWork.Workbooks.FindById(webReport.WorkbookId.Value);

                        excelFileName = wbook?.FileName;
                        excelFilePath = wbook?.Folder;
                    }

                    var webReportFolder = _unitOfWork.WebReportsFolders.FindById(webReport.FolderId);

                    if (webReportFolder == null)
                        continue;

                    var publisherUser = _unitOfWork.Users.FindById(webReport.CreatedBy);

                    if (publisherUser == null)
                        continue;

                    // LastUpdateDate falls back to CreatedDate while the report has never had a
                    // data update. The enum casts are unchecked, so stored numbers outside the
                    // enums pass through unchanged.
                    items.Add(new WebReportManagementItemDto
                    {
                        ReportId = webReport.Id,
                        ReportName = webReport.Name,
                        ReportType = (NavObjectType)webReport.Type,
                        ReportTemplate = webReport.TemplateJson,
                        LastUpdateDate = webReport.DataUpdateDate ?? webReport.CreatedDate,
                        Source = (SourceType)webReport.Source,
                        DataStatus = (DataStatusType)webReport.DataStatus,
                        Publisher = publisherUser.Username,
                        HasDatabaseBackup = hasDatabaseBackup,
                        FolderId = webReportFolder.Id,
                        FolderParentId = webReportFolder.ParentId,
                        FolderName = webReportFolder.Name,
                        ExcelFileName = excelFileName,
                        ExcelFilePath = excelFilePath
                    });
                }

                return items.ToList();
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return Enumerable.Empty<WebReportManagementItemDto>().ToList();
            }
        }

        /// <summary>
        /// Blocks on the remote call and returns only the Data part of its result. Exceptions are
        /// not caught here and reach the caller.
        /// </summary>
        public List<WebReportDataHistoryDto> GetReportDataHistory(int reportId)
        {
            return AsyncHelper.RunSync(() => _navClient.WebReportService.GetWebReportDataHistory(reportId)).Data;
        }

        /// <summary>
        /// Deletes every stored data history row of the report and commits. On failure it rolls
        /// back and logs without rethrowing, so the caller gets no sign of the error.
        /// </summary>
        public void DeleteDataHistory(int reportId)
        {
            try
            {
                AsyncHelper.RunSync(() => _unitOfWork.WebReportDataHistory.DeleteByReportIdAsync(reportId));
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
            }
        }

        /// <summary>
        /// Removes the report record itself and commits, with the same rollback-and-log handling as
        /// DeleteDataHistory.
        /// </summary>
        public void UnPublishReport(int reportId)
        {
            try
            {
                AsyncHelper.RunSync(() => _unitOfWork.WebReports.DeleteAsync(reportId));
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
            }
        }

        /// <summary>
        /// When no folder is found, reading its Id throws, which is caught and logged, so callers
        /// must expect null.
        /// </summary>
        public WebReportFolderDto GetReportItemFolder(int reportId)
        {
            try
            {
                var webReportFolderEntity = AsyncHelper.RunSync(() =>
                    _unitOfWork.WebReportsFolders.FindByReportIdAsync(reportId));

                return new WebReportFolderDto
                {
                    Id = webReportFolderEntity.Id,
                    Name = webReportFolderEntity.Name,
                    ParentId = webReportFolderEntity.ParentId,
                };
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Saves one edited report in four steps: name and folder, removed and added view
        /// permissions, removed scheduled tasks, then added or changed tasks. All database changes
        /// are committed once at the end. Unlike the other writers it rethrows after rollback.
        /// </summary>
        public void SaveReportItem(WebReportManagementItemDto report)
        {
            try
            {
                // An unknown report id leaves webReport null, and the next line throws into the
                // rollback path.
                var webReport = AsyncHelper.RunSync(() => _unitOfWork.WebReports.FindByIdAsync(report.ReportId));

                webReport.FolderId = report.FolderId;
                webReport.Name = report.ReportName;

                AsyncHelper.RunSync(() => _unitOfWork.WebReports.UpdateAsync(webReport));

                // Each stored permission with no selected authority of the same id, type and
                // custom properties loses its view detail for this report. The permission row
                // itself is kept.
                var userRightSelections = _unitOfWork.UserPermissions.FindByWebReportId(report.ReportId).ToList();

                foreach (var ur in userRightSelections.FindAll(f =>
                    !report.SelectedAuthorities.Any(g => g.Id == f.Id && g.Type == f.Type && g.CustomProperties.IsEqual(f.CustomProperties))))
                {
                    // Branch permissions are also keyed by company and branch code taken from the
                    // custom properties. A missing key falls back to an empty company name or
                    // branch code -1.
                    if (ur.Type == AuthorityType.Branch)
                    {
                        var companyName = ur.CustomProperties.TryGetValue(AuthoritySelectionColumn.CompanyName.ToString(), out object cName)
                            ? cName.ToString() : string.Empty;
                        var branchCode = ur.CustomProperties.TryGetValue(AuthoritySelectionColumn.BranchCode.ToString(), out object bCode)
                            ? Convert.ToInt32(bCode) : -1;

                        var branchPermissionDetail = _unitOfWork.UserPermissions.FindPermissionDetail(webReport.Id, ur.Id, ur.Type, companyName, branchCode);
                        if (branchPermissionDetail != null)
                        {
                            _unitOfWork.UserPermissions.DeletePermissionDetail(branchPermissionDetail.Id);
                        }
                    }
                    else
                    {
                        var permissionDetail = _unitOfWork.UserPermissions.FindPermissionDetail(webReport.Id, ur.Id, ur.Type);
                        if (permissionDetail != null)
                        {
                            _unitOfWork.UserPermissions.DeletePermissionDetail(permissionDetail.Id);
                        }
                    }
                }

                // Only authorities with SuperFlag 0 or null get a permission written. Selected
                // authorities with another flag still keep existing details, because the removal
                // step above matches them, but they never gain a new one.
                foreach (var sa in report.SelectedAuthorities.Where(p =>
                    p.SuperFlag == 0 || p.SuperFlag == null))
                {
                    NSRight right;
                    NSRightDetail rightDetail;

                    if (sa.Type == AuthorityType.Branch)
                    {
                        var companyName = sa.CustomProperties.TryGetValue(AuthoritySelectionColumn.CompanyName.ToString(), out object cName)
                            ? cName.ToString() : string.Empty;
                        var branchCode = sa.CustomProperties.TryGetValue(AuthoritySelectionColumn.BranchCode.ToString(), out object bCode)
                            ? Convert.ToInt32(bCode) : -1;

                        // Reuses the group's existing right for this branch when one exists,
                        // otherwise starts a new right that carries the branch info.
                        right = _unitOfWork.UserPermissions.FindByGroupId(sa.Id, sa.Type, companyName, branchCode) ??
                                new NSRight
                                {
                                    GroupId = sa.Id,
                                    LRTYP = (short)sa.Type,
                                    BranchInfo = new NSRightBranch
                                    {
                                        Company = companyName,
                                        BranchCode = branchCode
                                    }
                                };

                        rightDetail = _unitOfWork.UserPermissions.FindPermissionDetail(webReport.Id, sa.Id, sa.Type, companyName, branchCode);
                    }
                    else
                    {
                        right = _unitOfWork.UserPermissions.FindByGroupId(sa.Id, sa.Type) ?? new NSRight
                        {
                            GroupId = sa.Id,
                            LRTYP = (short)sa.Type
                        };

                        rightDetail = _unitOfWork.UserPermissions.FindPermissionDetail(webReport.Id, sa.Id, sa.Type);
                    }

                    // The view detail is added only when missing, so saving the same selection
                    // twice does not duplicate it. The right is saved in either case.
                    if (rightDetail == null)
                    {
                        right.Details.Add(new NSRightDetail
                        {
                            ObjectRef = report.ReportId,
                            RightType = (short)OperationType.ViewWebReport
                        });
                    }

                    _unitOfWork.UserPermissions.Save(right);
                }

                var currentDateTime = DateTime.Now;
                // All times written in this save share one timestamp. Stored tasks whose id,
                // converted to a Guid, is absent from the submitted list are removed.
                var reportSchTasks = _unitOfWork.WebReportTasks.FindWebReportTaskByReportId(report.ReportId).ToList();

                foreach (var rst in reportSchTasks.FindAll(f => !report.ScheduledTasks.Any(g => g.Id == f.Id.ToGuid())))
                {
                    // Reads the row again only to get its JobKey. This is null if the row is gone,
                    // and that null is then passed to the scheduler delete.
                    var jobKey = _unitOfWork.WebReportTasks.FindById(rst.Id)?.JobKey;

                    // The scheduler job is deleted first, and the database row is deleted only
                    // when that call succeeds. On failure the row stays and no error is raised.
                    var deleteSchedulerTask = _navClient.ScheduledTaskService.Delete(jobKey);

                    if (deleteSchedulerTask.Succeeded)
                    {
                        _unitOfWork.WebReportTasks.Delete(rst.Id);
                    }
                }

                foreach (var rsch in report.ScheduledTasks)
                {
                    // Submitted ids are Guids mapped back to integer row ids. A Guid that maps to
                    // no stored row takes the create path.
                    var tskId = rsch.Id.FromGuid();
                    var webReportTask = _unitOfWork.WebReportTasks.FindById(tskId);

                    if (webReportTask == null)
                    {
                        // Dorlevel sources get DorlevelDataRefresh and every other source gets
                        // ExcelDataRefresh. RunOneTimeJob maps sources differently.
                        var jobClassType = webReport.Source == (short)SourceType.Dorlevel
                            ? TaskJobType.DorlevelDataRefresh
                            : TaskJobType.ExcelDataRefresh;

                        // StartTime is the starting date plus the time of day: a date at midnight
                        // plus 08:30 gives 08:30 on that date. The new Guid JobKey links this row
                        // to its scheduler job.
                        var newWebReportTask = new DORRANORWebReportTask
                        {
                            UpdateFrequencyType = (short)rsch.UpdateFrequency,
                            ReportId = report.ReportId,
                            StartTime = rsch.StartingDate.Add(rsch.StartingTime),
                            CronExpression = rsch.CronExpression,
                            JobKey = Guid.NewGuid().ToString(),
                            JobClassType = (short)jobClassType,
                            CreatedDate = currentDateTime,
                            CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                        };

                        // Only the fields of the chosen frequency are filled. For example,
                        // selected days 1, 3 and 5 are stored as "1,3,5", which
                        // GetScheduledTasksByWebReportId splits back into numbers.
                        switch (rsch.UpdateFrequency)
                        {
                            case TaskUpdateFrequencyType.Daily:
                            case TaskUpdateFrequencyType.Weekly:
                                newWebReportTask.SelectedDays = string.Join(",", rsch.SelectedDays);
                                break;

                            case TaskUpdateFrequencyType.Monthly:
                                newWebReportTask.SelectedMonths = string.Join(",", rsch.SelectedMonths);
                                newWebReportTask.DayOfMonth = rsch.DayOfMonth;
                                break;

                            case TaskUpdateFrequencyType.Recurring:
                                newWebReportTask.RecurringInterval = rsch.RecurringInterval;
                                newWebReportTask.RecurringIntervalType = (int)rsch.RecurringIntervalType;
                                break;
                        }

                        // The scheduler job is created before the row is inserted. A failed create
                        // throws, and rollback undoes this save's database changes, but scheduler
                        // jobs already created, updated or deleted earlier in the save remain.
                        var createSchedulerTask = _navClient.ScheduledTaskService.Create(new CreateScheduledTaskCommand
                        {
                            JobKey = newWebReportTask.JobKey,
                            JobClassType = newWebReportTask.JobClassType,
                            JobData = new Dictionary<string, int>()
                            {
                                { JobDataKeyType.JobDataReportId.ToType<string>(), report.ReportId }
                            },
                            CronExpression = newWebReportTask.CronExpression,
                            StartTime = newWebReportTask.StartTime
                        });

                        if (!createSchedulerTask.Succeeded)
                        {
                            throw new Exception(createSchedulerTask.Message);
                        }

                        _unitOfWork.WebReportTasks.Insert(newWebReportTask);
                    }
                    else
                    {
                        // Existing rows are overwritten in place. Fields that belong to another
                        // frequency are not cleared, so a task switched from Monthly to Daily
                        // still carries its SelectedMonths.
                        webReportTask.UpdateFrequencyType = (short)rsch.UpdateFrequency;
                        webReportTask.StartTime = rsch.StartingDate.Add(rsch.StartingTime);
                        webReportTask.CronExpression = rsch.CronExpression;
                        webReportTask.ModifiedDate = currentDateTime;
                        webReportTask.ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr;

                        switch (rsch.UpdateFrequency)
                        {
                            case TaskUpdateFrequencyType.Daily:
                            case TaskUpdateFrequencyType.Weekly:
                                webReportTask.SelectedDays =
                                    string.Join(",", rsch.SelectedDays);
                                break;

                            case TaskUpdateFrequencyType.Monthly:
                                webReportTask.SelectedMonths =
                                    string.Join(",", rsch.SelectedMonths);
                                webReportTask.DayOfMonth = rsch.DayOfMonth;
                                break;

                            case TaskUpdateFrequencyType.Recurring:
                                webReportTask.RecurringInterval = rsch.RecurringInterval;
                                webReportTask.RecurringIntervalType = (int)rsch.RecurringIntervalType;
                                break;
                        }

                        // Sends the row's existing JobKey, so the scheduler changes the job
                        // already linked to this task.
                        var updateSchedulerTask = _navClient.ScheduledTaskService.Update(new UpdateScheduledTaskCommand
                        {
                            JobKey = webReportTask.JobKey,
                            JobClassType = webReportTask.JobClassType,
                            JobData = new Dictionary<string, int>()
                            {
                                { JobDataKeyType.JobDataReportId.ToType<string>(), report.ReportId }
                            },
                            CronExpression = webReportTask.CronExpression,
                            StartTime = webReportTask.StartTime
                        });

                        if (!updateSchedulerTask.Succeeded)
                        {
                            throw new Exception(updateSchedulerTask.Message);
                        }

                        _unitOfWork.WebReportTasks.Update(webReportTask);
                    }
                }

                // The single commit for every database change made by this save.
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                // Rethrows after logging so the caller learns that the save failed.
                throw;
            }
        }

        /// <summary>
        /// Returns the authorities that hold rights on the report, or an empty list after logging
        /// if the lookup throws.
        /// </summary>
        public List<NavigatorAuthority> FindReportAuthorities(int reportId)
        {
            try
            {
                return AsyncHelper.RunSync(() => _unitOfWork.WebReports.GetReportAuthorities(reportId)).ToList();
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                return Enumerable.Empty<NavigatorAuthority>().ToList();
            }
        }

        /// <summary>
        /// Turns stored tasks back into editable rows. Comma lists are parsed back to integer
        /// arrays, for example "1,3,5" becomes 1, 3 and 5. Missing day of month and interval become
        /// -1, and a missing interval type is cast from -1. Exceptions are not caught.
        /// </summary>
        public List<WebReportTaskDto> GetScheduledTasksByWebReportId(int webReportId)
        {
            return _unitOfWork.WebReportTasks.FindWebReportTaskByReportId(webReportId).Select(g =>
                new WebReportTaskDto()
                {
                    Id = g.Id.ToGuid(),
                    UpdateFrequency = (TaskUpdateFrequencyType)g.UpdateFrequencyType,
                    StartingDate = g.StartTime.Date,
                    StartingTime = g.StartTime.TimeOfDay,
                    StartTime = g.StartTime,
                    SelectedDays = g.SelectedDays == null ? null : Array.ConvertAll(g.SelectedDays.Split(','), int.Parse),
                    SelectedMonths = g.SelectedMonths == null ? null : Array.ConvertAll(g.SelectedMonths.Split(','), int.Parse),
                    DayOfMonth = g.DayOfMonth ?? -1,
                    RecurringInterval = g.RecurringInterval ?? -1,
                    CronExpression = g.CronExpression,
                    RecurringIntervalType = (TaskRecurringIntervalType)(g.RecurringIntervalType ?? -1),
                    Selected = false,
                }).ToList();
        }

        /// <summary>
        /// Forwards the cancel request to the remote service and returns its result unchanged.
        /// </summary>
        public Result<bool> CancelRunningJobs(int reportId)
        {
            return AsyncHelper.RunSync(() => _navClient.WebReportService.CancelRunningJobs(reportId));
        }

        /// <summary>
        /// Queues an immediate refresh under a fresh job key, with no database row written. Excel
        /// sources get ExcelDataRefresh and every other source gets TigerDataRefresh.
        /// </summary>
        public Result<bool> RunOneTimeJob(int reportId, SourceType sourceType)
        {
            return _navClient.ScheduledTaskService.CreateOneTime(new CreateOneTimeScheduledTaskCommand
            {
                JobKey = Guid.NewGuid().ToString(),
                JobClassType = (int)(sourceType == SourceType.Excel
                    ? TaskJobType.ExcelDataRefresh
                    : TaskJobType.TigerDataRefresh),
                JobData = new Dictionary<string, int>
                {
                    { JobDataKeyType.JobDataReportId.ToType<string>(), reportId }
                }
            });
        }

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A second call returns at once. When disposing is false only the flag is set, and the
        /// unit of work is left alone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                _unitOfWork?.Dispose();
            }

            _disposed = true;
        }

        #endregion
    }

}
