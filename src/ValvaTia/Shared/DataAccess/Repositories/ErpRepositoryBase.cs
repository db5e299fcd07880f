      using System.Data;
      using ValvaTia.Shared.DataAccess.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
            /// <summary>
            /// Base for repositories that read a separately named ERP database. TableName is
            /// qualified with that name.
            /// </summary>
            public abstract class ErpRepositoryBase<TEntity> : RepositoryBase<TEntity> where TEntity : class, IErpEntity
            {
                  protected ErpRepositoryBase(IDbTransaction dbTransaction, string erpDatabaseName) : base(dbTransaction)
                  {
                        ErpDatabaseName = erpDatabaseName;
                  }

                  protected string ErpDatabaseName { get; }

                  protected override string TableName
                  {
                        get
                        {
                              var result = base.TableName;
                              // For example, database "ERP" and base name "FIRMS" give
                              // "[ERP].dbo.[FIRMS]".
                              return string.Format("[{0}].dbo.[{1}]", ErpDatabaseName, result);
                        }
                  }
            }
      }
