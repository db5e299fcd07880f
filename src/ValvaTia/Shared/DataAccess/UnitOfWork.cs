      /*
       * Holds one open SQL Server connection with a single current transaction, and gives out
       * repositories that all work inside that transaction. Each repository is created on first
       * access and cached in a field. The constructor opens the connection and begins the first
       * transaction. Commit and Rollback end the current transaction, begin a new one on the same
       * connection and clear the cached repositories. The next access therefore builds
       * repositories bound to the new transaction. Dispose releases the transaction and then the
       * connection.
       */
      using System;
      using System.Data;
      using System.Data.SqlClient;
      using ValvaTia.Shared.DataAccess.Contracts;
      using ValvaTia.Shared.DataAccess.Repositories;
      using ValvaTia.Shared.DataAccess.Repositories.Adapters;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess
      {
          public class UnitOfWork : IUnitOfWork
          {
              /// <summary>
              /// Opened in the constructor and kept open across all transactions until Dispose.
              /// </summary>
              IDbConnection _connection;
              /// <summary>
              /// Replaced after every Commit or Rollback; repositories capture the instance current
              /// when they are built.
              /// </summary>
              IDbTransaction _transaction;
              /// <summary>
              /// Passed to the ERP user and firm repositories.
              /// </summary>
              readonly string _erpDatabaseName;

              public IBackupRepository Backups
              {
                  get
                  {
                        // The ?? assignment builds the repository once and returns the cached
                        // instance until ResetRepositories clears it. The properties below follow
                        // the same pattern.
                        return _backups ?? (_backups = new BackupRepository(_transaction));
                  }
              }
  		    IBackupRepository _backups;

              public IExcelReportRepository ExcelReports
              {
                  get
                  {
                        return _excelReports ?? (_excelReports = new ExcelReportRepository(_transaction));
                  }
              }
  		    IExcelReportRepository _excelReports;

              public INavigatorRepository NavigatorRepository
              {
                  get
                  {
                        return _navigatorRepository ?? (_navigatorRepository = new NavigatorRepository(_transaction));
                  }
              }
  		    INavigatorRepository _navigatorRepository;

              public IWebReportTaskRepository WebReportTasks
              {
                  get
                  {
                        return _webReportTasks ?? (_webReportTasks = new WebReportTaskRepository(_transaction));
                  }
              }
  		    IWebReportTaskRepository _webReportTasks;

              public IErpUserRepositoryAdapter Users
              {
                  get
                  {
                        // The adapter wraps an ERP user repository that receives the transaction
                        // and the ERP database name.
                        return _users ?? (_users = new DorlevelUserRepositoryAdapter(new DorlevelUserRepository(_transaction, _erpDatabaseName)));
                  }
              }
              IErpUserRepositoryAdapter _users;

              public IUserPermissionRepository UserPermissions
              {
                  get
                  {
                        return _userPermissions ?? (_userPermissions = new UserPermissionRepository(_transaction));
                  }
              }
              IUserPermissionRepository _userPermissions;

              public IWebReportsFoldersRepository WebReportsFolders
              {
                  get
                  {
                        return _webReportsFolders ?? (_webReportsFolders = new WebReportsFoldersRepository(_transaction));
                  }
              }
              IWebReportsFoldersRepository _webReportsFolders;

              public IAuthorizedWebReportRepository WebReports
              {
                  get
                  {
                        // The decorator gets its own new web report, permission and user
                        // repositories. These are separate instances from those cached by
                        // UserPermissions and Users, but they share the same transaction.
                        return _webReports ?? (_webReports = new Repositories.Decorators.AuthorizedWebReportRepositoryDecorator(new WebReportRepository(_transaction), new UserPermissionRepository(_transaction), new DorlevelUserRepositoryAdapter(new DorlevelUserRepository(_transaction, _erpDatabaseName))));
                  }
              }
              IAuthorizedWebReportRepository _webReports;

              public IReportViewerRepository ReportViewer
              {
                  get
                  {
                        return _reportViewer ?? (_reportViewer = new ReportViewerRepository(_transaction));
                  }
              }
              IReportViewerRepository _reportViewer;

              public ISettingsRepository Settings
              {
                  get
                  {
                        return _settings ?? (_settings = new SettingsRepository(_transaction));
                  }
              }
              ISettingsRepository _settings;

              public IDashboardRepository Dashboards
              {
                  get
                  {
                    return _dashboards ?? (_dashboards = new DashboardRepository(_transaction));
                  }
              }
              IDashboardRepository _dashboards;

              public IDashboardsFoldersRepository DashboardsFolders
              {
                  get
                  {
                    return _dashboardsFolders ?? (_dashboardsFolders = new DashboardsFoldersRepository(_transaction));
                  }
              }
              IDashboardsFoldersRepository _dashboardsFolders;

              public IUserFavoriteRepository UserFavorites
              {
                  get
                  {
                        return _userFavorites ?? (_userFavorites = new UserFavoriteRepository(_transaction));
                  }
              }
              IUserFavoriteRepository _userFavorites;

              public IUserProfileRepository UserProfiles
              {
                  get
                  {
                        return _userProfiles ?? (_userProfiles = new UserProfileRepository(_transaction));
                  }
              }
              IUserProfileRepository _userProfiles;

              public IErpFirmRepositoryAdapter Firms
              {
                  get
                  {
                        return _firms ?? (_firms = new DorlevelFirmRepositoryAdapter(new DorlevelFirmRepository(_transaction, _erpDatabaseName)));
                  }
              }
              IErpFirmRepositoryAdapter _firms;

              public IWorkbookRepository Workbooks
              {
                  get
                  {
                        return _workbooks ?? (_workbooks = new WorkbookRepository(_transaction));
                  }
              }
  		    IWorkbookRepository _workbooks;

              public IWebReportDataHistoryRepository WebReportDataHistory
              {
                  get
                  {
                        return _webReportDataHistory ?? new WebReportDataHistoryRepository(_transaction);
                  }
              }
  		    IWebReportDataHistoryRepository _webReportDataHistory;

              /// <summary>
              /// Work can begin straight after construction, because a transaction is already open.
              /// </summary>
              public UnitOfWork(string connectionString, string erpDatabaseName)
              {
                  _erpDatabaseName = erpDatabaseName;
                  _connection = new SqlConnection(connectionString);
                  // The connection must be open before BeginTransaction can be called on it.
                  _connection.Open();

                  _transaction = _connection.BeginTransaction();
              }

              /// <summary>
              /// Db deðiþikliklerini commit atar ve yeni bir transaction baþlatýr.
              /// </summary>
              public void Commit()
              {
                  // On a failed commit the transaction is rolled back and the original exception
                  // is rethrown.
                  try
                  {
                        _transaction.Commit();
                  }
                  catch
                  {
                        _transaction.Rollback();
                        throw;
                  }
                  finally
                  {
                        // Runs on success and failure alike. The old transaction is disposed and a
                        // new one begun, so the unit of work always holds an active transaction
                        // after Commit.
                        _transaction.Dispose();
                        _transaction = _connection.BeginTransaction();

                        // Cached repositories still reference the disposed transaction, so they
                        // are cleared and rebuilt on next access.
                        ResetRepositories();
                  }
              }

              public void Rollback()
              {
                  try
                  {
                        // The finally block runs even if the rollback throws, so a new transaction
                        // and fresh repositories follow in either case.
                        _transaction.Rollback();
                  }
                  finally
                  {
                        _transaction.Dispose();
                        _transaction = _connection.BeginTransaction();

                        ResetRepositories();
                  }
              }

              /// <summary>
              /// Releases the transaction and connection now, and skips the finalizer because
              /// nothing remains for it to do.
              /// </summary>
              public void Dispose()
              {
                  Dispose(true);

                  GC.SuppressFinalize(this);
              }

              /// <summary>
              /// Nulls every cached repository field, so each property getter builds a new instance
              /// with the current _transaction.
              /// </summary>
              private void ResetRepositories()
              {
                  _backups = null;
                  _excelReports = null;
                  _navigatorRepository = null;
                  _webReportTasks = null;
                  _users = null;
                  _userPermissions = null;
                  _webReportsFolders = null;
                  _webReports = null;
                  _reportViewer = null;
                  _settings = null;
                  _dashboards = null;
                  _dashboardsFolders = null;
                  _userFavorites = null;
                  _userProfiles = null;
                  _firms = null;
                  _workbooks = null;
                  _webReportDataHistory = null;
              }

              /// <summary>
              /// Set once cleanup has run, so that repeated Dispose calls do nothing.
              /// </summary>
              bool _disposed;

              private void Dispose(bool disposing)
              {
                  // check to see if Dispose has already been called
                  if (_disposed) return;

                  // If disposing equals true, dispose all managed and unmanaged resources
                  if (disposing)
                  {
                        // Dispose managed resources
                        if (_transaction != null)
                        {
                              // The transaction is disposed before the connection that owns it.
                              _transaction.Dispose();
                              _transaction = null;
                        }
                        if (_connection != null)
                        {
                              _connection.Dispose();
                              _connection = null;
                        }
                  }

                  _disposed = true;
              }

              ~UnitOfWork()
              {
                  // Called with false, so managed objects are left alone and only the disposed
                  // flag is set.
                  Dispose(false);
              }
          }
      }
