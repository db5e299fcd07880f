      using System;
      using System.Collections.Generic;
      using System.Data;
      using System.Linq;
      using System.Text;
      using System.Threading.Tasks;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Entities;
      using ValvaTia.Shared.DataAccess.Entities.ERP;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
            public class DorlevelFirmRepository : ErpRepositoryBase<DorlevelFirm>, IDorlevelFirmRepository
            {
                  public DorlevelFirmRepository(IDbTransaction dbTransaction, string erpDatabaseName)
                      : base(dbTransaction, erpDatabaseName)
                  { }

                  /// <summary>
                  /// Reads the fixed DORLEVEL database rather than ErpDatabaseName or TableName.
                  /// NOLOCK lets the read see uncommitted rows.
                  /// </summary>
                  public async override Task<IEnumerable<DorlevelFirm>> GetAllAsync()
                  {
                        var query = new StringBuilder();

                        query.AppendLine("SELECT");
                        query.AppendLine("    [SIRKET] AS Name,");
                        query.AppendLine("    [SIRKETYILI] AS CompanyYear");
                        query.AppendLine("FROM [DORLEVEL].[dbo].[SIRKETLER30] WITH(NOLOCK);");

                        return await Connection.QueryAsync<DorlevelFirm>(query.ToString(), null, Transaction);
                  }

                  /// <summary>
                  /// Returns the company names the user may access, without duplicates and sorted.
                  /// A null result or any exception gives an empty array, so callers see a failure
                  /// the same way as a user with no firms.
                  /// </summary>
                  public async Task<string[]> FindUserAuthorizedFirmsAsync(int userId)
                  {
                        try
                        {
                              IEnumerable<DORRANORUserFirm> result = await Connection.QueryAsync<DORRANORUserFirm>(
                              "dbo.NSP_NAVIGATOR_YETKI", new
                              {
                                    USERID = userId
                              }, Transaction, null, CommandType.StoredProcedure);

                              if (result == null)
                              {
                                    return Array.Empty<string>();
                              }

                              // Two rows for the same company give one entry. OrderBy uses the
                              // default string comparer.
                              return result.Select(x => x.Company)
                                  .Distinct()
                                  .OrderBy(x => x)
                                  .ToArray();
                        }
                        catch (Exception)
                        {
                              return Array.Empty<string>();
                        }
                  }
            }
      }
