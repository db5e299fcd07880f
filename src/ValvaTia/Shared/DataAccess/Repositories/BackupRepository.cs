      using System.Data;
      using System.Text;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Entities;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
          /// <summary>
          /// Repository for DORRANOR_BACKUP rows. Every query is enlisted in the transaction passed
          /// to the constructor.
          /// </summary>
          public class BackupRepository : RepositoryBase<DORRANORBackup>, IBackupRepository
          {
              public BackupRepository(IDbTransaction transaction)
                  : base(transaction) { }

              /// <summary>
              /// Returns the first row for the workbook, or null when none exists. When
              /// includeFileData is false, FILEDATA is not selected and that property keeps its
              /// default value.
              /// </summary>
              public DORRANORBackup FindByWorkbookId(int workbookId, bool includeFileData = true)
              {
                  var sql = new StringBuilder();

                  sql.AppendLine("SELECT");
                  sql.AppendLine(" [ID]");
                  sql.AppendLine(",[WORKBOOKID]");
                  // Dapper matches columns to properties by name. These aliases map table columns
                  // onto entity property names, so renaming one leaves its property unset.
                  sql.AppendLine(",[PCNAME] AS Terminal");
                  sql.AppendLine(",[LASTUPDATEDPCNAME] AS LastUpdatedTerminal");
                  sql.AppendLine(",[CREATED_BY] AS CreatedBy");
                  sql.AppendLine(",[CREATED_DATE] AS CreatedDate");
                  sql.AppendLine(",[MODIFIED_BY] AS ModifiedBy");
                  sql.AppendLine(",[MODIFIED_DATE] AS ModifiedDate");
                  if (includeFileData) sql.AppendLine(",[FILEDATA]");
                  sql.AppendLine("FROM DORRANOR_BACKUP");
                  sql.AppendLine("WHERE WORKBOOKID =@workbookId");

                  return Connection.QueryFirstOrDefault<DORRANORBackup>(sql.ToString(),
                      new
                      {
                            workbookId
                      }, Transaction);
              }

              /// <summary>
              /// Async twin of FindByWorkbookId. Both column lists must be changed together.
              /// </summary>
              public async System.Threading.Tasks.Task<DORRANORBackup> FindByWorkbookIdAsync(int workbookId, bool includeFileData = true)
              {
                  var query = new StringBuilder();

                  query.AppendLine("SELECT");
                  query.AppendLine(" [ID]");
                  query.AppendLine(",[WORKBOOKID]");
                  query.AppendLine(",[PCNAME] AS Terminal");
                  query.AppendLine(",[LASTUPDATEDPCNAME] AS LastUpdatedTerminal");
                  query.AppendLine(",[CREATED_BY] AS CreatedBy");
                  query.AppendLine(",[CREATED_DATE] AS CreatedDate");
                  query.AppendLine(",[MODIFIED_BY] AS ModifiedBy");
                  query.AppendLine(",[MODIFIED_DATE] AS ModifiedDate");
                  if (includeFileData) query.AppendLine(",[FILEDATA]");
                  query.AppendLine("FROM DORRANOR_BACKUP");
                  query.AppendLine("WHERE WORKBOOKID =@workbookId");

                  return await Connection.QueryFirstOrDefaultAsync<DORRANORBackup>(query.ToString(),
                      new
                      {
                            workbookId
                      }, Transaction);
              }
          }
      }
