      using System.Collections.Generic;
      using System.Data;
      using System.Data.SqlClient;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Contracts;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
          /// <summary>
          /// Runs caller-supplied procedure names and SQL text on the shared transaction. Results
          /// come back untyped.
          /// </summary>
          public class NavigatorRepository : RepositoryBase<IEntity>, INavigatorRepository
          {
              public NavigatorRepository(IDbTransaction transaction)
                  : base(transaction)
              { }

              public IEnumerable<object> ExecuteStoredProcedure(string spName, object parameters = null)
              {
                // buffered is true, so all rows are read before this returns. Each row comes back
                // as a Dapper dynamic row typed as object.
                return Connection.Query<object>(spName, parameters, Transaction, true, null, CommandType.StoredProcedure);
              }

              public async System.Threading.Tasks.Task<IEnumerable<object>> ExecuteStoredProcedureAsync(string spName, object parameters = null)
              {
                  return await Connection.QueryAsync<object>(spName, parameters, Transaction, null, CommandType.StoredProcedure);
              }

              public DataTable ExecuteQuery(string query)
              {
                  // These casts need a SQL Server connection and transaction. Any other provider
                  // throws InvalidCastException here.
                  using (var cm = new SqlCommand(query, (SqlConnection)Connection, (SqlTransaction)Transaction))
                  {
                        var dataTable = new DataTable();
                        using (var da = new SqlDataAdapter(cm))
                        {
                              da.Fill(dataTable);
                              return dataTable;
                        }
                  }
              }

              public async System.Threading.Tasks.Task<System.Data.DataTable> ExecuteQueryAsync(string query)
              {
                  using (var cm = new SqlCommand(query, (SqlConnection)Connection, (SqlTransaction)Transaction))
                  {
                      var reader = await cm.ExecuteReaderAsync();
                      System.Data.DataTable dt = new DataTable();
                      // Load reads the reader to the end and builds the columns from its schema.
                      dt.Load(reader);
                      return dt;
                  }
              }

              /// <summary>
              /// Converts the first column of the first row to double. No rows gives 0, so zero and
              /// an empty result look the same.
              /// </summary>
              public double ExecuteSingleValue(string query)
              {
                  return Connection.QueryFirstOrDefault<double>(query, null, Transaction);
              }

              public async System.Threading.Tasks.Task<double> ExecuteSingleValueAsync(string query)
              {
                  return await Connection.QueryFirstOrDefaultAsync<double>(query, null, Transaction);
              }
          }
      }
