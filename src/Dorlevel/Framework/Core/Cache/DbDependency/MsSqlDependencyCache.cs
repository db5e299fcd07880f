using Dorlevel.Framework.Core.Cache.DbDependency.DTO;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Dorlevel.Framework.Core.Cache.DbDependency
{
    class MsSqlDependencyCache<TCacheItemType> : NDbDependencyCacheBase<TCacheItemType, SqlConnection, MsSqlDependency> where TCacheItemType : INCacheItem, new()
    {
        public MsSqlDependencyCache(string connectionString, NCacheItemType cacheItemType, bool onDemandCache)
            : base(connectionString, cacheItemType, onDemandCache)
        {
        }
        
        protected override string GetCommandText()
        {
            // Columns {"Id","Name"} and TableName "Users" give "SELECT Id, Name FROM [dbo].[Users]
            // ". Query notifications need an explicit column list and two-part table names.
            return String.Format("SELECT {0} FROM [dbo].[{1}] ", String.Join(", ", _cacheItemType.Columns), _cacheItemType.TableName);
        }
    }
}
