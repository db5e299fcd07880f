      /*
       * Reads and writes dashboard rows with Dapper on the connection and transaction held by the
       * base class. Every query is passed that Transaction, so its work commits or rolls back with
       * the rest of the unit of work. The published-dashboard lookup builds a recursive CTE that
       * walks the folder tree. The listing query joins dashboards to their folders, and the widget
       * insert runs a generated statement.
       */
      using System.Collections.Generic;
      using System.Data;
      using System.Text;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Contracts;
      using ValvaTia.Shared.DataAccess.Entities;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;
      using ValvaTia.Shared.Enums;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
          public class DashboardRepository : RepositoryBase<DORRANORDashboard>, IDashboardRepository
          {
              /// <summary>
              /// The transaction is handed to the base class, and each query below runs inside it.
              /// </summary>
              public DashboardRepository(IDbTransaction transaction)
                  : base(transaction)
              { }

              /// <summary>
              /// Returns published dashboards in the selected folder and all folders beneath it; a
              /// folderId of 0 starts from every root folder (PARENT_ID = 0), so the whole tree is
              /// covered.
              /// </summary>
              public async System.Threading.Tasks.Task<IEnumerable<DORRANORDashboard>> GetAllPublishedDashboardsAsync(int folderId)
              {
                  var query = new StringBuilder();
                  query.AppendLine("WITH CTE AS");
                  query.AppendLine("(SELECT ID, NAME, PARENT_ID");
                  query.AppendLine("FROM DORRANOR_DASHBOARDS_FOLDERS");
                  // The CTE anchor chooses the start set: either every root folder or only the
                  // folder with ID @folderId. @folderId is still passed when 0 but is then not
                  // referenced.
                  if (folderId == 0)
                        query.AppendLine("WHERE PARENT_ID = 0");
                  else
                        query.AppendLine("WHERE ID = @folderId");
                  // Recursive step: each pass adds folders whose PARENT_ID is a folder already in
                  // the CTE. For example, with folderId 5, folder 7 (parent 5) and folder 9
                  // (parent 7) are added, so dashboards in 5, 7 and 9 are returned.
                  query.AppendLine("UNION ALL SELECT E.ID, E.NAME, E.PARENT_ID");
                  query.AppendLine("FROM DORRANOR_DASHBOARDS_FOLDERS E");
                  query.AppendLine("INNER JOIN CTE O ON O.ID = E.PARENT_ID)");
                  query.AppendLine("SELECT D.[Id] AS Id, D.[FOLDER_ID] AS FolderId, ");
                  query.AppendLine("D.[NAME] AS Name, ");
                  query.AppendLine("D.[CREATED_BY] AS CreatedBy, D.[CREATED_DATE] AS CreatedDate, D.[MODIFIED_BY] AS ModifiedBy, ");
                  query.AppendLine("D.[MODIFIED_DATE] AS ModifiedDate,");
                  query.AppendLine("D.[STATUS] AS Status FROM CTE F");
                  query.AppendLine("INNER JOIN DORRANOR_DASHBOARDS D ON D.FOLDER_ID = F.ID");
                  query.AppendLine("WHERE D.STATUS = @status");

                  // Dapper sends the enum status as its underlying integer value, which is
                  // compared with the STATUS column.
                  return await Connection.QueryAsync<DORRANORDashboard>(
                        query.ToString(),
                      new
                      {
                            folderId,
                            status = DashboardStatusType.Published
                      }, Transaction);

              }

              public IEnumerable<DORRANORDashboard> GetDashboardsWithFolder()
              {
                  StringBuilder query = new StringBuilder();

                  // Only ID, FolderId and NAME are selected, so the other properties of each
                  // returned dashboard keep their default values.
                  query.AppendLine(" SELECT D.ID AS ID, D.FOLDER_ID AS FolderId, D.NAME AS NAME");
                  query.AppendLine(" FROM DORRANOR_DASHBOARDS AS D");
                  // The inner join drops dashboards whose FOLDER_ID matches no folder row.
                  query.AppendLine(" INNER JOIN DORRANOR_DASHBOARDS_FOLDERS AS FLD ON D.FOLDER_ID = FLD.ID");


                  return Connection.Query<DORRANORDashboard>(query.ToString(), null, Transaction);
              }

              /// <summary>
              /// Builds an insert for the widgets table from the widget. The same widget is then
              /// passed as the parameter object, so Dapper binds its properties to the statement's
              /// parameters by name.
              /// </summary>
              public void InsertDashboardWidget(DORRANORDashboardWidget widget)
              {
                  var query = new StringBuilder();
                  query.Append(widget.ToSqlStatement(SqlStatementType.Insert, "DORRANOR_DASHBOARDS_WIDGETS"));

                  Connection.Query<DORRANORDashboardWidget>(query.ToString(), widget, Transaction);
              }
          }
      }
