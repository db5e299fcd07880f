using System;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Models;
using Dorlevel.Database.Repository;
using Dorlevel.Utils;

namespace Dorlevel.NTask.Executer
{
    // Veritabanı indeks bakımı: şirket veritabanının indekslerini yeniden oluşturur (SQLExecuter gibi bağlam bilgisi ilk parametrededir)
    class DbIndexMantanceExecuter : ITaskExecuter
    {
        const string MsSqlRebuild = "EXEC sp_MSforeachtable @command1 = 'ALTER INDEX ALL ON ? REBUILD'";
        const string OracleRebuild = "BEGIN FOR i IN (SELECT index_name FROM user_indexes WHERE index_type = 'NORMAL') LOOP EXECUTE IMMEDIATE 'ALTER INDEX ' || i.index_name || ' REBUILD'; END LOOP; END;";

        public ITaskExecuteResult Run(ITaskSettings settings)
        {
            try
            {
                var ctxInfo = JSonSerializer<Common.NetContextInfo>.DeSerialize(settings.PARAMS[0].VALUE);
                using (GenericCustomRepo rp = new GenericCustomRepo(ctxInfo))
                {
                    rp.ExecuteCustomSQL(rp.DbProvider == DbProviderType.Oracle ? OracleRebuild : MsSqlRebuild);
                }
                return new TaskExecuteResult { Status = CodeExecuteStatus.Success };
            }
            catch (Exception ex)
            {
                return new TaskExecuteResult { Status = CodeExecuteStatus.Error, ExecuterEx = ex };
            }
        }
    }
}
