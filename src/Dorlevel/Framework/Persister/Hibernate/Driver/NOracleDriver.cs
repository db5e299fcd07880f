using System;

using NHibernate.Driver;
using NHibernate.AdoNet;

using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.Persister.Hibernate.Driver
{
    public class NOracleDriver : OracleDataClientDriver, IEmbeddedBatcherFactoryProvider
    {
        Type IEmbeddedBatcherFactoryProvider.BatcherFactoryClass
        {
            get
            {
                // Read on each access, so the flag picks the custom batcher or the stock Oracle
                // batching one.
                if (NEnvironment.IgnoreValidateRowCount)
                {
                    return typeof(Batcher.NOracleBatcherFactory);
                }
                return typeof(OracleDataClientBatchingBatcherFactory);
            }
        }
    }
}
