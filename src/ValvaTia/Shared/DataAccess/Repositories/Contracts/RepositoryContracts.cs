using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Entities.ERP;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IBackupRepository : IRepositoryBase<DORRANORBackup>
    {
        DORRANORBackup FindByWorkbookId(int workbookId, bool includeFileData = true);
        Task<DORRANORBackup> FindByWorkbookIdAsync(int workbookId, bool includeFileData = true);
    }

    public interface IDashboardRepository : IRepositoryBase<DORRANORDashboard>
    {
        Task<IEnumerable<DORRANORDashboard>> GetAllPublishedDashboardsAsync(int folderId);
        IEnumerable<DORRANORDashboard> GetDashboardsWithFolder();
        void InsertDashboardWidget(DORRANORDashboardWidget widget);
    }

    public interface IDashboardsFoldersRepository : IRepositoryBase<DORRANORDashboardFolder>
    {
        DORRANORDashboardFolder FindByFoldername(string foldername);
        IEnumerable<DORRANORDashboardFolder> GetWebReportFolderList();
        void UpdateParentId(int parentId);
    }

    public interface IExcelReportRepository : IRepositoryBase<DORRANORXlSmart>
    {
        Task<IEnumerable<DORRANORXlSmartColumn>> GetColumnsAsync(int reportId);
        Task<IEnumerable<DORRANORXlSmartFilter>> GetFiltersAsync(int? reportId);
    }

    public interface INavigatorRepository
    {
        IEnumerable<object> ExecuteStoredProcedure(string spName, object parameters = null);
        Task<IEnumerable<object>> ExecuteStoredProcedureAsync(string spName, object parameters = null);
        DataTable ExecuteQuery(string query);
        Task<DataTable> ExecuteQueryAsync(string query);
        double ExecuteSingleValue(string query);
        Task<double> ExecuteSingleValueAsync(string query);
    }

    public interface IWorkbookRepository : IRepositoryBase<DORRANORWorkbook>
    {
    }

    public interface ISettingsRepository : IRepositoryBase<DORRANORSettings>
    {
    }

    public interface IReportViewerRepository : IRepositoryBase<DORRANORViewer>
    {
        DORRANORViewer FindByKey(string key);
    }

    public interface IAuthorizedWebReportRepository : IWebReportRepository
    {
        Task<IEnumerable<DORRANORWebReport>> GetAllAuthorizedAsync(int userId, int folderId = 0);
        Task<IEnumerable<DORRANORWebReport>> GetAllAuthorizedAsync(int[] groupIds, int folderId = 0);
        Task<IEnumerable<NavigatorAuthority>> GetReportAuthorities(int reportId);
    }

    public interface ITigerFirmRepository : IReadableRepository<TigerFirm>
    {
        Task<TigerFirm> FindByNumberAsync(int firmNumber);
    }

    public interface IDorlevelUserRepository : IReadableRepository<DorlevelUser>
    {
        Task<DorlevelUser> FindByUsernameAsync(string username);
        List<DorlevelUserGroup> GetGroups();
        Task<List<DorlevelUserGroup>> GetGroupsAsync();
    }

    public interface IDorlevelFirmRepository : IReadableRepository<DorlevelFirm>
    {
        Task<string[]> FindUserAuthorizedFirmsAsync(int userId);
    }
}

namespace ValvaTia.Shared.DataAccess.Repositories.Adapters
{
    using ValvaTia.Shared.DataAccess.Entities;

    /// <summary>
    /// ERP'ye göre (Tiger/Dorlevel) kullanıcıları Navigator kullanıcısı olarak verir.
    /// </summary>
    public interface IErpUserRepositoryAdapter
    {
        IEnumerable<NavigatorUser> GetAll();
        Task<IEnumerable<NavigatorUser>> GetAllAsync();
        NavigatorUser FindById(int id);
        Task<NavigatorUser> FindByIdAsync(int id);
        Task<NavigatorUser> FindByUsernameAsync(string username);
        IEnumerable<NavigatorUserGroup> GetGroups();
        Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync();
        Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync(int userId);
        NavigatorUserGroup GetGroupById(int groupId);
        Task<NavigatorUserGroup> GetGroupByIdAsync(int groupId);
    }

    /// <summary>
    /// ERP'ye göre (Tiger/Dorlevel) firmaları Navigator firması olarak verir.
    /// </summary>
    public interface IErpFirmRepositoryAdapter
    {
        Task<List<NavigatorFirm>> GetAllAsync();
        Task<List<NavigatorFirm>> FindByFirmIdsAsync(int[] firms, int userId);
    }
}

namespace ValvaTia.Shared.DataAccess.Contracts
{
    using System;
    using ValvaTia.Shared.DataAccess.Repositories.Adapters;
    using ValvaTia.Shared.DataAccess.Repositories.Contracts;

    /// <summary>
    /// Tek transaction içinde çalışan repository'ler.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        IBackupRepository Backups { get; }
        IExcelReportRepository ExcelReports { get; }
        INavigatorRepository NavigatorRepository { get; }
        IWebReportTaskRepository WebReportTasks { get; }
        IErpUserRepositoryAdapter Users { get; }
        IUserPermissionRepository UserPermissions { get; }
        IWebReportsFoldersRepository WebReportsFolders { get; }
        IAuthorizedWebReportRepository WebReports { get; }
        IReportViewerRepository ReportViewer { get; }
        ISettingsRepository Settings { get; }
        IDashboardRepository Dashboards { get; }
        IDashboardsFoldersRepository DashboardsFolders { get; }
        IUserFavoriteRepository UserFavorites { get; }
        IUserProfileRepository UserProfiles { get; }
        IErpFirmRepositoryAdapter Firms { get; }
        IWorkbookRepository Workbooks { get; }
        IWebReportDataHistoryRepository WebReportDataHistory { get; }
        void Commit();
        void Rollback();
    }
}
