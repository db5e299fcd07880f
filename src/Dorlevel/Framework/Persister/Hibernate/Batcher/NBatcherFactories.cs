using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.AdoNet;
using NHibernate.Engine;

namespace Dorlevel.Framework.Persister.Hibernate.Batcher
{
    /// <summary>
    /// Etkilenen satır sayısını doğrulamayan batcher (NEnvironment.IgnoreValidateRowCount): tetikleyicileri satır sayısını
    /// değiştiren tablolarda NHibernate'in "unexpected row count" hatası verilmez; komutlar tek tek çalıştırılır.
    /// </summary>
    public class NIgnoreRowCountBatcher : NonBatchingBatcher
    {
        public NIgnoreRowCountBatcher(ConnectionManager connectionManager, IInterceptor interceptor)
            : base(connectionManager, interceptor)
        {
        }

        public override void AddToBatch(IExpectation expectation)
        {
            var cmd = CurrentCommand;
            Driver.AdjustCommand(cmd);
            ExecuteNonQuery(cmd);
        }

        public override async Task AddToBatchAsync(IExpectation expectation, CancellationToken cancellationToken)
        {
            var cmd = CurrentCommand;
            Driver.AdjustCommand(cmd);
            await ExecuteNonQueryAsync(cmd, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// SQL Server sürücüsünün (NSql2008Driver) satır sayısı doğrulamasız batcher fabrikası
    /// </summary>
    public class NSqlBatcherFactory : IBatcherFactory
    {
        public IBatcher CreateBatcher(ConnectionManager connectionManager, IInterceptor interceptor)
        {
            return new NIgnoreRowCountBatcher(connectionManager, interceptor);
        }
    }

    /// <summary>
    /// Oracle sürücüsünün (NOracleDriver) satır sayısı doğrulamasız batcher fabrikası
    /// </summary>
    public class NOracleBatcherFactory : IBatcherFactory
    {
        public IBatcher CreateBatcher(ConnectionManager connectionManager, IInterceptor interceptor)
        {
            return new NIgnoreRowCountBatcher(connectionManager, interceptor);
        }
    }
}
