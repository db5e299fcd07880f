/*
 * Builds an editable wizard model of the report templates in a stored workbook, then writes the
 * user's choices back as web reports, access rights and scheduled refresh jobs. GetReportContainer
 * opens the workbook bytes, lists each template it contains and pairs it with any stored web
 * report of the same worksheet and report name. GetReportItem then fills in the folder, tasks and
 * authorities for each pair. Publish compares the container as first loaded (source) with the
 * edited one (current). It deletes reports that were deselected, creates or updates the selected
 * ones on its own unit of work, commits, and then queues a one-time data refresh for each selected
 * report. Reads go through the shared _unitOfWork and scheduler calls go through _navClient.
 */
using log4net;
using ValvaTia.Helper;
using ValvaTia.Services;
using ValvaTia.Shared.DataAccess;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.Models.Commands.ScheduledTasks;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.NavTemplates;
using ValvaTia.Shared.Models.WrapperModels;
using ValvaTia.WebReportWizard.FolderSelection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace ValvaTia.WebReportWizard
{
    /// <summary>
    /// Holds one unit of work for reads and one scheduler client for the lifetime of the instance;
    /// it must be disposed so the unit of work is released.
    /// </summary>
    public class WizardReportHelper : IDisposable
    {
        /// <summary>
        /// Used by all read methods and disposed in Dispose(bool); Publish writes through its own
        /// separate UnitOfWork instead.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Scheduler and health calls go through this client; Dispose does not release it.
        /// </summary>
        private readonly INavClientServices _navClient;
        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call does nothing.
        /// </summary>
        private bool _disposed;

        #region Constructor
        /// <summary>
        /// Both dependencies are built from AppGlobal settings, so AppGlobal must be initialised
        /// before an instance is created.
        /// </summary>
        public WizardReportHelper()
        {
            _unitOfWork = new UnitOfWork(AppGlobal.baseConnectionString, AppGlobal.appDBInfo.ErpDatabaseName);
            _navClient = new NavClientServices(AppGlobal.appDBInfo, AppGlobal.CurrentLanguage);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the list of report items which are in given workbook
        /// </summary>
        /// <param name="workbookId"></param>
        /// <returns></returns>
        public WizardReportContainer GetReportContainer(int workbookId)
        {
            try
            {
                var wizardReportContainer = new WizardReportContainer();

                // The backup's FileData holds the workbook bytes that are opened below.
                var workbook = _unitOfWork.Backups.FindByWorkbookId(workbookId, true);

                // The stream and the Office helper are both disposed when the using blocks end,
                // including on the early return.
                using (var stream = new System.IO.MemoryStream(workbook.FileData))
                {
                    using (var api = new OfficeApiHelper(stream))
                    {
                        // The returned container's Objects are the report templates found in the
                        // workbook, and each one becomes one wizard item below.
                        var xlObjectsContainer = api.GetTemplates();

                        // Every stored web report for this workbook is loaded in one query and
                        // then matched in memory, so there is no query per template.
                        var webReports = _unitOfWork.WebReports.FindWebReportsByWorkbookId(workbookId);

                        wizardReportContainer.WorkbookId = workbookId;

                        // A workbook that was never modified reports its creation date as the last
                        // synchronisation.
                        wizardReportContainer.LastSynchronizedDate = workbook.ModifiedDate ?? workbook.CreatedDate;

                        wizardReportContainer.Items = new List<WizardReportItem>();

                        // Every template yields an item, published or not, so the item list
                        // follows the workbook's order of templates.
                        foreach (var templateObject in xlObjectsContainer.Objects)
                        {
                            // A template matches a stored report only when both worksheet name and
                            // report name are equal; if several match, the first is used.
                            var webReport = webReports.FirstOrDefault(p => p.Template.WorksheetName == templateObject.WorksheetName &&
                                                                    p.Template.ReportName == templateObject.ReportName);

                            // The folder is looked up only for matched reports and stays null
                            // otherwise, in which case GetReportItem leaves ReportFolder unset.
                            DORRANORWebReportsFolders webReportsFolder = null;
                            if (webReport != null)
                            {
                                webReportsFolder = _unitOfWork.WebReportsFolders.FindById(webReport.FolderId);
                            }

                            wizardReportContainer.Items.Add(GetReportItem(templateObject, webReport, webReportsFolder));
                        }

                        return wizardReportContainer;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing backup, unreadable workbook bytes or a malformed
                // stored task, is logged and turned into a null result, so callers must check for
                // null.
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);

                return null;
            }
        }

        /// <summary>
        /// Converts <see cref="NavObjectTemplateBase"/> to <see cref="WizardReportItem"/>
        /// </summary>
        /// <param name="excelObject"></param>
        /// <param name="webReport"></param>
        /// <returns></returns>
        private WizardReportItem GetReportItem(NavObjectTemplateBase excelObject, DORRANORWebReport webReport, DORRANORWebReportsFolders webReportsFolder)
        {
            // Two paths: a template with no stored report gets a display name and the admin groups
            // as default authorities, while a published one is filled from its stored report,
            // folder, tasks and authorities.
            var wizardReport = new WizardReportItem();

            if (webReport == null)
            {
                // When the template carries a report id and an Excel report with that id exists,
                // its stored name is used in place of the template's.
                var searchedReport = excelObject.ReportId.HasValue ? _unitOfWork.ExcelReports.FindById(excelObject.ReportId.Value) : null;
                if (searchedReport == null)
                {
                    // Chart templates get their title appended, e.g. ReportName "Sales" with chart
                    // Title "By Region" gives "Sales - By Region"; the cast relies on Chart and
                    // PowerChart objects being NavChartBase.
                    wizardReport.ReportName = excelObject.ObjectType == NavObjectType.Chart || excelObject.ObjectType == NavObjectType.PowerChart ?
                                                excelObject.ReportName + " - " + ((NavChartBase)excelObject).Title : excelObject.ReportName;
                }
                else
                {
                    wizardReport.ReportName = searchedReport.ReportName;
                }

                wizardReport.ReportTemplate = excelObject;
                // Groups with SuperFlag 1 are the admin groups from GetGroups, so an unpublished
                // report starts out visible to admins only.
                wizardReport.SelectedAuthorities = GetGroups().FindAll(p => p.SuperFlag == 1);

                return wizardReport;
            }

            // The stored int id is carried as a Guid in the wizard model; Publish and
            // UpdatePublishedReport convert it back with FromGuid.
            wizardReport.Id = webReport.Id.ToGuid();
            wizardReport.ReportName = webReport.Name;
            // Matched reports start selected, so if the user deselects one, Publish deletes the
            // stored report.
            wizardReport.Selected = true;
            wizardReport.ReportTemplate = excelObject;
            wizardReport.CreatedBy = webReport.CreatedBy;

            if (webReport.Template.WebSupportType == WebSupportType.None)
            {
                //Set web support type from excel template object 
                wizardReport.ReportTemplate.WebSupportType = excelObject.WebSupportType;
            }
            wizardReport.Published = true;

            // The folder id is kept as a string here, and CreateNewReport and
            // UpdatePublishedReport parse it back with Convert.ToInt32.
            if (webReportsFolder != null)
            {
                wizardReport.ReportFolder = new WebReportFolderModel()
                {
                    Id = webReportsFolder.Id.ToString(),
                    Name = webReportsFolder.Name,
                    ParentId = webReportsFolder.ParentId
                };
            }

            // Stored tasks are mapped to wizard items. Day and month lists are stored
            // comma-separated, so "1,3,5" becomes [1, 3, 5] and null stays null. A missing
            // DayOfMonth, RecurringInterval or RecurringIntervalType becomes -1. A non-numeric
            // list entry makes int.Parse throw, and the whole container then comes back null.
            var scheduledTasks = _unitOfWork.WebReportTasks.FindWebReportTaskByReportId(webReport.Id);
            if (scheduledTasks != null)
            {
                // StartTime is split into a date and a time of day; the save paths join them again
                // with StartingDate.Add(StartingTime).
                var wizardScheduledTasks = scheduledTasks.Select(g => new WizardScheduledTaskItem()
                {
                    Id = g.Id.ToGuid(),
                    ReportId = g.ReportId.ToGuid(),
                    UpdateFrequency = (TaskUpdateFrequencyType)g.UpdateFrequencyType,
                    StartingDate = g.StartTime.Date,
                    StartingTime = g.StartTime.TimeOfDay,
                    SelectedDays = g.SelectedDays == null ? null : Array.ConvertAll<string, int>(g.SelectedDays.Split(','), int.Parse),
                    SelectedMonths = g.SelectedMonths == null ? null : Array.ConvertAll<string, int>(g.SelectedMonths.Split(','), int.Parse),
                    DayOfMonth = g.DayOfMonth ?? -1,
                    RecurringInterval = g.RecurringInterval ?? -1,
                    RecurringIntervalType = (TaskRecurringIntervalType)(g.RecurringIntervalType ?? -1)
                });

                wizardReport.ScheduledTasks = wizardScheduledTasks.ToList();
            }

            var users = new List<AuthoritySelectionItemDto>(); ;

            // On a read failure this is an empty list, which takes the default-admin-groups branch
            // below.
            var authorities = FindReportAuthorities(webReport.Id);

            var selectedUserIds = authorities.FindAll(p => p.Type == AuthorityType.User).Select(s => s.Id).ToArray();

            // If no group authorities are stored, the admin groups are the default. Otherwise a
            // group is selected only when its Id and its CustomProperties, such as company and
            // branch, both equal a stored authority's.
            var selectedGroups = (authorities.Count == 0 || authorities.FindAll(p => p.Type == AuthorityType.Group).Select(s => s.Id).ToArray().Length == 0) ?
                                    GetGroups().FindAll(p => p.SuperFlag == 1) : GetGroups().FindAll(p => authorities.Any(a => p.Type == AuthorityType.Group && p.Id == a.Id && DictionaryExtensions.IsEqual(a.CustomProperties, p.CustomProperties)));

            wizardReport.SelectedAuthorities.AddRange(selectedGroups);

            // Only users whose ids were stored as user authorities for this report are added after
            // the groups.
            users = GetUsers().FindAll(p => selectedUserIds.In(p.Id));

            wizardReport.SelectedAuthorities.AddRange(users);

            return wizardReport;
        }

        /// <summary>
        /// Returns report authorities with their rights
        /// </summary>
        /// <param name="reportId"></param>
        /// <returns></returns>
        public List<NavigatorAuthority> FindReportAuthorities(int reportId)
        {
            try
            {
                // Blocks on the async repository call so it can be used from this synchronous
                // code.
                return AsyncHelper.RunSync(() => _unitOfWork.WebReports.GetReportAuthorities(reportId)).ToList();
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);

                // Errors are logged and give an empty list, which callers treat as "no stored
                // authorities".
                return Enumerable.Empty<NavigatorAuthority>().ToList();
            }
        }

        /// <summary>
        /// Returns list of user groups
        /// </summary>
        /// <returns></returns>
        public List<AuthoritySelectionItemDto> GetGroups()
        {
            try
            {
                // IsAdmin maps to SuperFlag 1 and Selected true. Entries with SuperFlag 1 are
                // skipped when rights are written in CreateNewReport and UpdatePublishedReport, so
                // admin groups get no per-report right rows from this class.
                var groups = _unitOfWork.Users.GetGroups()
                                              .Select(group => new AuthoritySelectionItemDto()
                                              {
                                                  Id = group.Id,
                                                  Name = group.Name,
                                                  SuperFlag = group.IsAdmin ? 1 : 0,
                                                  Type = AuthorityType.Group,
                                                  Selected = group.IsAdmin,
                                                  CustomProperties = group.CustomProperties
                                              })
                                              .ToList();

                return groups;
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);

                // On failure the list is empty, so no groups can be offered or defaulted.
                return Enumerable.Empty<AuthoritySelectionItemDto>().ToList();
            }
        }

        /// <summary>
        /// Returns list of users
        /// </summary>
        /// <returns></returns>
        public List<AuthoritySelectionItemDto> GetUsers()
        {
            try
            {
                // Users get no SuperFlag (null), so every selected user is written as a rights
                // entry when reports are saved.
                var users = _unitOfWork.Users.GetAll()
                                             .Select(user => new AuthoritySelectionItemDto()
                                             {
                                                 Id = user.Id,
                                                 Name = user.Username,
                                                 Type = AuthorityType.User
                                             })
                                             .ToList();

                return users;
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);

                return Enumerable.Empty<AuthoritySelectionItemDto>().ToList();
            }
        }

        /// <summary>
        /// Queues an immediate data refresh for each report id, each with a fresh job key. A failed
        /// result is logged and the loop moves on to the next id. An exception stops the remaining
        /// ids and is only logged, so it never fails Publish, which has already committed.
        /// </summary>
        private void RunOneTimeScheduledTasks(List<int> ids)
        {
            try
            {
                foreach (var id in ids)
                {
                    var result = _navClient.ScheduledTaskService.CreateOneTime(new CreateOneTimeScheduledTaskCommand()
                    {
                        JobKey = Guid.NewGuid().ToString(),
                        JobClassType = (int)TaskJobType.ExcelDataRefresh,
                        JobData = new Dictionary<string, int>() { { "JobDataReportId", id } }
                    });

                    if (result.Succeeded == false)
                    {
                        // The localised message is formatted with the report id that failed to
                        // queue.
                        logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, string.Format(LocalizationHelper.localize("WizardReportHelper_OneTimeJobFailureMessage"), id), null);
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
            }
        }

        /// <summary>
        /// Publish a web report that is deleted, updated or created
        /// </summary>
        /// <param name="source"></param>
        /// <param name="current"></param>
        public void Publish(WizardReportContainer source, WizardReportContainer current)
        {
            // A separate unit of work, so that all deletes, inserts and updates commit or roll
            // back together apart from _unitOfWork; it is disposed in finally.
            var uow = new UnitOfWork(AppGlobal.baseConnectionString, AppGlobal.appDBInfo.ErpDatabaseName);

            try
            {
                // Deferred query over the items the user left unselected in the edited container.
                var unSelectedCurrentReports = current.Items.Where(f => f.Selected == false);

                // Only unselected items that also exist in source by Id are deleted, together with
                // their user favourites; unselected templates that were never published have
                // nothing stored to remove.
                source.Items.FindAll(f => unSelectedCurrentReports.Any(g => g.Id == f.Id)).ForEach(f =>
                {
                    var reportId = f.Id.FromGuid();

                    uow.WebReports.Delete(reportId);
                    uow.UserFavorites.DeleteReportFavorites(reportId);
                });

                // A selected item with no source item of the same Id is created; one found in
                // source is updated from its source state to its current state.
                foreach (var item in current.Items.Where(f => f.Selected == true))
                {
                    var wizardReport = source.Items.FirstOrDefault(f => f.Id == item.Id);
                    if (wizardReport == null)
                    {
                        CreateNewReport(item, source.WorkbookId, uow);
                    }
                    else
                    {
                        UpdatePublishedReport(wizardReport, item, uow);
                    }
                }

                // Changes are committed before the refresh jobs are queued, so the jobs run
                // against saved reports.
                uow.Commit();
                // Newly created items are included because CreateNewReport writes the inserted id
                // back into item.Id.
                RunOneTimeScheduledTasks(current.Items.Where(f => f.Selected == true).Select(f => f.Id.FromGuid()).ToList());
            }
            catch (Exception ex)
            {
                // The whole publish is rolled back and the exception rethrown, so the caller sees
                // the failure.
                uow.Rollback();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
            finally
            {
                uow.Dispose();
            }
        }

        /// <summary>
        /// Creates new report
        /// </summary>
        /// <param name="wizardReport"></param>
        /// <param name="workbookId"></param>
        /// <param name="unitOfWork"></param>
        private void CreateNewReport(WizardReportItem wizardReport, int workbookId, IUnitOfWork unitOfWork)
        {
            try
            {
                // One timestamp is shared by the report row and all of its task rows.
                var now = DateTime.Now;
                // Report
                var report = new DORRANORWebReport()
                {
                    FolderId = Convert.ToInt32(wizardReport.ReportFolder.Id),
                    Name = wizardReport.ReportName,
                    Published = true,
                    CreatedDate = now,
                    CreatedBy = AppGlobal.ErpInfo.loggedinUserNr,
                    WorkbookId = workbookId,
                    TemplateJson = wizardReport.ReportTemplate.ToJson(),
                    Type = (int)wizardReport.ReportTemplate.ObjectType,
                    Source = (int)ReportSource.WindowsService
                };

                // Insert returns the new report id, which is written back to the wizard item for
                // Publish's refresh step and used as ObjectRef for rights and tasks.
                var reportId = unitOfWork.WebReports.Insert(report);
                wizardReport.Id = reportId.ToGuid();

                // User authorities
                foreach (var authority in wizardReport.SelectedAuthorities.Where(p => p.SuperFlag == null || p.SuperFlag == 0))
                {
                    NSRight permission;

                    if (authority.Type == AuthorityType.Group)
                    {
                        // Group rights are keyed by company and branch from CustomProperties; a
                        // missing CompanyName becomes an empty string and a missing BranchCode
                        // becomes -1.
                        var companyName = authority.CustomProperties.TryGetValue("CompanyName", out var objCompanyName) ? objCompanyName.ToString() : string.Empty;
                        var branchCode = authority.CustomProperties.TryGetValue("BranchCode", out var objBranchCode) ? Convert.ToInt32(objBranchCode) : -1;
                        // An existing right record for this group and branch is reused so the new
                        // detail is appended to it; otherwise a new record is built.
                        permission = unitOfWork.UserPermissions.FindByGroupId(authority.Id, authority.Type, companyName, branchCode);
                        if (permission == null)
                        {
                            permission = new NSRight
                            {
                                GroupId = authority.Id,
                                LRTYP = (int)authority.Type,
                                BranchInfo = new NSRightBranch
                                {
                                    Company = companyName,
                                    BranchCode = branchCode
                                }
                            };
                        }
                    }
                    else
                    {
                        permission = unitOfWork.UserPermissions.FindByGroupId(authority.Id, authority.Type);
                        if (permission == null)
                        {
                            permission = new NSRight
                            {
                                GroupId = authority.Id,
                                LRTYP = (int)authority.Type
                            };
                        }
                    }

                    //NavSmartExcel only requires report can be executed
                    permission.Details.Add(new NSRightDetail
                    {
                        ObjectRef = reportId,
                        RightType = (int)ReportRights.Execute
                    });

                    // Saved once per authority, with the new Execute detail for this report added.
                    unitOfWork.UserPermissions.Save(permission);
                }

                // Each task becomes a scheduler job and a stored row that share a new JobKey. The
                // job is created first, and a failure throws, which makes Publish roll back the
                // stored changes.
                foreach (var taskItem in wizardReport.ScheduledTasks)
                {
                    var reportTask = new DORRANORWebReportTask()
                    {
                        UpdateFrequencyType = (int)taskItem.UpdateFrequency,
                        ReportId = reportId,
                        StartTime = taskItem.StartingDate.Add(taskItem.StartingTime),
                        CronExpression = taskItem.CronExpression,
                        JobKey = Guid.NewGuid().ToString(),
                        JobClassType = (int)TaskJobType.ExcelDataRefresh,
                        CreatedDate = now,
                        CreatedBy = AppGlobal.ErpInfo.loggedinUserNr
                    };

                    // Only the fields for the chosen frequency are filled. Weekly and Monthly both
                    // store SelectedDays, e.g. [1, 3, 5] becomes "1,3,5". Any other frequency
                    // leaves these fields unset.
                    switch (taskItem.UpdateFrequency)
                    {
                        case TaskUpdateFrequencyType.Weekly:
                        case TaskUpdateFrequencyType.Monthly:
                            reportTask.SelectedDays = string.Join(",", taskItem.SelectedDays);
                            break;
                        case TaskUpdateFrequencyType.Yearly:
                            reportTask.SelectedMonths = string.Join(",", taskItem.SelectedMonths);
                            reportTask.DayOfMonth = taskItem.DayOfMonth;
                            break;
                        case TaskUpdateFrequencyType.CustomRecurring:
                            reportTask.RecurringInterval = taskItem.RecurringInterval;
                            reportTask.RecurringIntervalType = (int)taskItem.RecurringIntervalType;
                            break;
                    }

                    var jobResult = _navClient.ScheduledTaskService.Create(new CreateScheduledTaskCommand()
                    {
                        JobKey = reportTask.JobKey,
                        JobClassType = reportTask.JobClassType,
                        JobData = new Dictionary<string, int>() { { "JobDataReportId", reportId } },
                        CronExpression = reportTask.CronExpression,
                        StartTime = reportTask.StartTime
                    });

                    if (!jobResult.Succeeded)
                    {
                        throw new Exception(jobResult.Message);
                    }

                    unitOfWork.WebReportTasks.Insert(reportTask);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown so Publish rolls back.
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Updates the report
        /// </summary>
        /// <param name="source"></param>
        /// <param name="current"></param>
        /// <param name="unitOfWork"></param>
        private void UpdatePublishedReport(WizardReportItem source, WizardReportItem current, IUnitOfWork unitOfWork)
        {
            try
            {
                // If the stored report no longer exists, the item is skipped without error and its
                // authorities and tasks are left untouched.
                var reportId = current.Id.FromGuid();
                var report = unitOfWork.WebReports.FindById(reportId);
                if (report == null)
                {
                    return;
                }

                var now = DateTime.Now;
                // The stored report is overwritten from the current item, and the modification
                // stamp is set to now and the logged-in user.
                report.FolderId = Convert.ToInt32(current.ReportFolder.Id);
                report.Name = current.ReportName;
                report.ModifiedDate = now;
                report.ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr;
                report.TemplateJson = current.ReportTemplate.ToJson();
                report.Type = (int)current.ReportTemplate.ObjectType;
                report.Source = (int)ReportSource.WindowsService;

                unitOfWork.WebReports.Update(report);

                // Deleted users
                foreach (var authority in source.SelectedAuthorities.ToList().FindAll(f => !current.SelectedAuthorities.Any(g => g.Id == f.Id && g.Type == f.Type && DictionaryExtensions.IsEqual(g.CustomProperties, f.CustomProperties))))
                {
                    if (authority.Type == AuthorityType.Group)
                    {
                        // Same company and branch keys as in CreateNewReport, so the lookup finds
                        // the detail row that was written there.
                        var companyName = authority.CustomProperties.TryGetValue("CompanyName", out var objCompanyName) ? objCompanyName.ToString() : string.Empty;
                        var branchCode = authority.CustomProperties.TryGetValue("BranchCode", out var objBranchCode) ? Convert.ToInt32(objBranchCode) : -1;
                        var permissionDetail = unitOfWork.UserPermissions.FindPermissionDetail(report.Id, authority.Id, authority.Type, companyName, branchCode);
                        if (permissionDetail != null)
                            unitOfWork.UserPermissions.DeletePermissionDetail(permissionDetail.Id);
                    }
                    else
                    {
                        var permissionDetail = unitOfWork.UserPermissions.FindPermissionDetail(report.Id, authority.Id, authority.Type);
                        if (permissionDetail != null)
                            unitOfWork.UserPermissions.DeletePermissionDetail(permissionDetail.Id);
                    }
                }

                // User authorities
                foreach (var authority in current.SelectedAuthorities.Where(p => p.SuperFlag == null || p.SuperFlag == 0))
                {
                    // For each current non-admin authority, the Execute detail is added only when
                    // none exists yet for this report, so publishing again does not duplicate it.
                    NSRight permission;
                    NSRightDetail permissionDetail;

                    if (authority.Type == AuthorityType.Group)
                    {
                        var companyName = authority.CustomProperties.TryGetValue("CompanyName", out var objCompanyName) ? objCompanyName.ToString() : string.Empty;
                        var branchCode = authority.CustomProperties.TryGetValue("BranchCode", out var objBranchCode) ? Convert.ToInt32(objBranchCode) : -1;
                        permission = unitOfWork.UserPermissions.FindByGroupId(authority.Id, authority.Type, companyName, branchCode);
                        if (permission == null)
                        {
                            permission = new NSRight
                            {
                                GroupId = authority.Id,
                                LRTYP = (int)authority.Type,
                                BranchInfo = new NSRightBranch
                                {
                                    Company = companyName,
                                    BranchCode = branchCode
                                }
                            };
                        }

                        permissionDetail = unitOfWork.UserPermissions.FindPermissionDetail(report.Id, authority.Id, authority.Type, companyName, branchCode);
                    }
                    else
                    {
                        permission = unitOfWork.UserPermissions.FindByGroupId(authority.Id, authority.Type);
                        if (permission == null)
                        {
                            permission = new NSRight
                            {
                                GroupId = authority.Id,
                                LRTYP = (int)authority.Type
                            };

                        }

                        permissionDetail = unitOfWork.UserPermissions.FindPermissionDetail(reportId, authority.Id, authority.Type);
                    }

                    if (permissionDetail == null)
                    {
                        //NavSmartExcel only requires report can be executed
                        permission.Details.Add(new NSRightDetail
                        {
                            ObjectRef = reportId,
                            RightType = (int)ReportRights.Execute
                        });
                    }

                    // Saved even when no detail was added, which also stores a right record that
                    // was newly built above.
                    unitOfWork.UserPermissions.Save(permission);
                }

                // Deleted Scheduled Tasks
                foreach (var taskItem in source.ScheduledTasks.FindAll(f => !current.ScheduledTasks.Any(g => g.Id == f.Id)))
                {
                    var task = unitOfWork.WebReportTasks.FindById(taskItem.Id.FromGuid());
                    var deleteResult = _navClient.ScheduledTaskService.Delete(task?.JobKey);
                    if (deleteResult.Succeeded)
                    {
                        unitOfWork.WebReportTasks.Delete(taskItem.Id.FromGuid());
                    }
                }

                // Created and updated Scheduled Tasks
                foreach (var taskItem in current.ScheduledTasks)
                {
                    var taskId = taskItem.Id.FromGuid();
                    var reportTask = unitOfWork.WebReportTasks.FindById(taskId);
                    if (reportTask == null)
                    {
                        var newReportTask = new DORRANORWebReportTask()
                        {
                            UpdateFrequencyType = (int)taskItem.UpdateFrequency,
                            ReportId = reportId,
                            StartTime = taskItem.StartingDate.Add(taskItem.StartingTime),
                            CronExpression = taskItem.CronExpression,
                            JobKey = Guid.NewGuid().ToString(),
                            JobClassType = (int)TaskJobType.ExcelDataRefresh,
                            CreatedDate = now,
                            CreatedBy = AppGlobal.ErpInfo.loggedinUserNr
                        };

                        switch (taskItem.UpdateFrequency)
                        {
                            case TaskUpdateFrequencyType.Weekly:
                            case TaskUpdateFrequencyType.Monthly:
                                newReportTask.SelectedDays = string.Join(",", taskItem.SelectedDays);
                                break;
                            case TaskUpdateFrequencyType.Yearly:
                                newReportTask.SelectedMonths = string.Join(",", taskItem.SelectedMonths);
                                newReportTask.DayOfMonth = taskItem.DayOfMonth;
                                break;
                            case TaskUpdateFrequencyType.CustomRecurring:
                                newReportTask.RecurringInterval = taskItem.RecurringInterval;
                                newReportTask.RecurringIntervalType = (int)taskItem.RecurringIntervalType;
                                break;
                        }

                        var jobResult = _navClient.ScheduledTaskService.Create(new CreateScheduledTaskCommand()
                        {
                            JobKey = newReportTask.JobKey,
                            JobClassType = newReportTask.JobClassType,
                            JobData = new Dictionary<string, int>() { { "JobDataReportId", reportId } },
                            CronExpression = newReportTask.CronExpression,
                            StartTime = newReportTask.StartTime
                        });

                        if (!jobResult.Succeeded)
                        {
                            throw new Exception(jobResult.Message);
                        }

                        unitOfWork.WebReportTasks.Insert(newReportTask);
                    }
                    else
                    {
                        reportTask.UpdateFrequencyType = (int)taskItem.UpdateFrequency;
                        reportTask.StartTime = taskItem.StartingDate.Add(taskItem.StartingTime);
                        reportTask.CronExpression = taskItem.CronExpression;
                        reportTask.ModifiedDate = now;
                        reportTask.ModifiedBy = AppGlobal.ErpInfo.loggedinUserNr;

                        // Only the fields for the new frequency are written; fields that belong to
                        // other frequencies keep their stored values.
                        switch (taskItem.UpdateFrequency)
                        {
                            case TaskUpdateFrequencyType.Weekly:
                            case TaskUpdateFrequencyType.Monthly:
                                reportTask.SelectedDays = string.Join(",", taskItem.SelectedDays);
                                break;
                            case TaskUpdateFrequencyType.Yearly:
                                reportTask.SelectedMonths = string.Join(",", taskItem.SelectedMonths);
                                reportTask.DayOfMonth = taskItem.DayOfMonth;
                                break;
                            case TaskUpdateFrequencyType.CustomRecurring:
                                reportTask.RecurringInterval = taskItem.RecurringInterval;
                                reportTask.RecurringIntervalType = (int)taskItem.RecurringIntervalType;
                                break;
                        }

                        var jobResult = _navClient.ScheduledTaskService.Update(new UpdateScheduledTaskCommand()
                        {
                            JobKey = reportTask.JobKey,
                            JobClassType = reportTask.JobClassType,
                            JobData = new Dictionary<string, int>() { { "JobDataReportId", reportId } },
                            CronExpression = reportTask.CronExpression,
                            StartTime = reportTask.StartTime
                        });

                        // A failed scheduler update throws, so Publish rolls back the stored
                        // changes.
                        if (!jobResult.Succeeded)
                        {
                            throw new Exception(jobResult.Message);
                        }

                        unitOfWork.WebReportTasks.Update(reportTask);
                    }
                }

            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Checks whether service is running
        /// </summary>
        /// <returns></returns>
        public bool CheckService()
        {
            // Exceptions from the health call are not caught here and reach the caller.
            return _navClient.HealthService.CheckService().Data;
        }

        /// <summary>
        /// Checks whether the given report name is assigned to any report
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="reportId"></param>
        /// <returns></returns>
        public bool IsGivenReportNameExistsOnDatabase(string reportName, int reportId)
        {
            try
            {
                // Errors are logged and return false, so a failed check reports the name as not in
                // use.
                return AsyncHelper.RunSync(() => _unitOfWork.WebReports.IsReportNameExistsAsync(reportName, reportId));
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, ex.Message, ex);

                return false;
            }
        }

        #endregion

        #region IDisposable Support

        public void Dispose()
        {
            // Standard dispose pattern: releases managed resources and skips finalisation.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // Only the read unit of work is released here.
                    _unitOfWork?.Dispose();
                }

                _disposed = true;
            }
        }

        #endregion IDisposable Support
    }
}
