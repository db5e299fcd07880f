using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DataAccessAttributes = ValvaTia.Shared.DataAccess.Attributes;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Builds SQL from the entity type and runs every command on the connection and transaction
    /// passed in. It never opens, commits or disposes them.
    /// </summary>
    public abstract class RepositoryBase<TEntity> : IRepositoryBase<TEntity> where TEntity : class, IEntity
    {
        /// <summary>
        /// Creates a fresh instance on each access, used only to generate SQL. TEntity needs a
        /// public parameterless constructor.
        /// </summary>
        protected TEntity Entity => Activator.CreateInstance<TEntity>();

        protected IDbTransaction Transaction { get; }

        protected IDbConnection Connection => Transaction.Connection;

        protected RepositoryBase(IDbTransaction transaction) => Transaction = transaction;

        /// <summary>
        /// Uses the TableNameAttribute value when present, inherited ones included, otherwise the
        /// class name, e.g. DORRANORSettings.
        /// </summary>
        protected virtual string TableName
        {
            get
            {
                var objectType = typeof(TEntity);
                var name = objectType.Name;
                if (Attribute.IsDefined(objectType, typeof(DataAccessAttributes.TableNameAttribute)))
                    if (objectType.GetCustomAttributes(typeof(DataAccessAttributes.TableNameAttribute), true).FirstOrDefault() is DataAccessAttributes.TableNameAttribute attribute)
                        name = attribute.TableName;

                return name;
            }
        }

        public virtual IEnumerable<TEntity> GetAll()
        {
            var query = Entity.ToSqlStatement(SqlStatementType.Select, TableName);
            return Connection.Query<TEntity>(query, null, Transaction);
        }

        public virtual async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            var query = Entity.ToSqlStatement(SqlStatementType.Select, TableName);
            return await Connection.QueryAsync<TEntity>(query, null, Transaction);
        }

        public virtual TEntity FindById(int id)
        {
            var query = new StringBuilder();
            query.Append(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.Append(" WHERE [ID] = @id;");

            // Returns null when no row matches.
            return Connection.QueryFirstOrDefault<TEntity>(query.ToString(), new { id }, Transaction);
        }

        public virtual async Task<TEntity> FindByIdAsync(int id)
        {
            var sql = new StringBuilder();
            sql.Append(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            sql.Append(" WHERE [ID] = @id;");

            return await Connection.QueryFirstOrDefaultAsync<TEntity>(sql.ToString(), new { id }, Transaction);
        }

        public int Insert(TEntity entity)
        {
            var query = new StringBuilder();
            query.Append(entity.ToSqlStatement(SqlStatementType.Insert, TableName));
            // SCOPE_IDENTITY returns the identity created in this scope, so the result is the new
            // row's ID. QuerySingle throws unless exactly one row comes back.
            query.Append("SELECT SCOPE_IDENTITY();");

            return Connection.QuerySingle<int>(query.ToString(), entity, Transaction);
        }

        public async Task<int> InsertAsync(TEntity entity)
        {
            var sql = new StringBuilder();
            sql.Append(entity.ToSqlStatement(SqlStatementType.Insert, TableName));
            sql.Append("SELECT SCOPE_IDENTITY();");

            return await Connection.QuerySingleAsync<int>(sql.ToString(), entity, Transaction);
        }

        public int Update(TEntity entity)
        {
            var query = entity.ToSqlStatement(SqlStatementType.Update, TableName);
            // Returns the number of affected rows; 0 means nothing matched.
            return Connection.Execute(query, entity, Transaction);
        }

        public async Task<int> UpdateAsync(TEntity entity)
        {
            var sql = entity.ToSqlStatement(SqlStatementType.Update, TableName);
            return await Connection.ExecuteAsync(sql, entity, Transaction);
        }

        public virtual void Delete(int id)
        {
            // An ID with no row deletes nothing and raises no error.
            var sql = "DELETE FROM " + TableName + " WHERE [ID] = @id;";
            Connection.Execute(sql, new { id }, Transaction);
        }

        public virtual async Task DeleteAsync(int id)
        {
            var sql = "DELETE FROM " + TableName + " WHERE [ID] = @id;";
            await Connection.ExecuteAsync(sql, new { id }, Transaction);
        }

        public void DeleteAll()
        {
            // Removes every row in the table within the current transaction.
            var sql = "DELETE FROM " + TableName + ";";
            Connection.Execute(sql, null, Transaction);
        }

        public async Task DeleteAllAsync()
        {
            var sql = "DELETE FROM " + TableName + ";";
            await Connection.ExecuteAsync(sql, null, Transaction);
        }
    }
}
