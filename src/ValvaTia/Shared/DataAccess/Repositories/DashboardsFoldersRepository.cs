      /*
       * Queries and updates dashboard folders with Dapper inside the transaction held by the base
       * class. The queries cover a lookup by name, a flat list of all folders with their parent
       * ids, and a re-parent that moves a folder's children up one level.
       */
      using System.Collections.Generic;
      using System.Data;
      using System.Text;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Contracts;
      using ValvaTia.Shared.DataAccess.Entities;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
          public class DashboardsFoldersRepository : RepositoryBase<DORRANORDashboardFolder>, IDashboardsFoldersRepository
          {
              public DashboardsFoldersRepository(IDbTransaction transaction)
                  : base(transaction)
              { }

              /// <summary>
              /// QuerySingleOrDefault returns null when no folder has this name and throws when
              /// more than one does.
              /// </summary>
              public DORRANORDashboardFolder FindByFoldername(string foldername)
              {
                  var query = new StringBuilder();

                  query.AppendLine(Entity.ToSqlStatement(Enums.SqlStatementType.Select, TableName));
                  query.AppendLine("WHERE [NAME] = @foldername");

                  return Connection.QuerySingleOrDefault<DORRANORDashboardFolder>(query.ToString(), new
                  {
                        foldername
                  }, Transaction);
              }

              public IEnumerable<DORRANORDashboardFolder> GetWebReportFolderList()
              {
                  // PARENT_ID is aliased to ParentId so that Dapper can map it by name.
                  string query = "SELECT [ID], [PARENT_ID] AS ParentId, [NAME] FROM DORRANOR_DASHBOARDS_FOLDERS";
                  return Connection.Query<DORRANORDashboardFolder>(query, null, Transaction);
              }

              /// <summary>
              /// Moves every direct child of folder parentId up to that folder's own parent. For
              /// example, if folder 5 has parent 2 and children 7 and 8, then 7 and 8 get PARENT_ID
              /// 2. Folder 5 and deeper descendants are not changed, and an unknown id updates no
              /// rows.
              /// </summary>
              public void UpdateParentId(int parentId)
              {
                  string query = "UPDATE F SET F.PARENT_ID = P.PARENT_ID FROM [dbo].[DORRANOR_DASHBOARDS_FOLDERS] P INNER JOIN [dbo].[DORRANOR_DASHBOARDS_FOLDERS] F ON F.PARENT_ID = P.ID WHERE P.ID = @parentId";
                  Connection.Query<DORRANORDashboardFolder>(query, new
                  {
                        parentId
                  }, Transaction);
              }
          }
      }
