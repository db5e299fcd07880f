/*
 * Wraps NHibernate's SQL Server 2008 client driver so that two NEnvironment flags steer it. One
 * flag picks which batcher factory type the driver offers. The other makes AdjustCommand pass the
 * command text, and string or char parameter values, through TurkishConvertor.ConvertFromTurkish
 * before the base driver adjusts the command.
 */
using System;
using System.Data;
using NHibernate.AdoNet;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Hibernate.Batcher;

namespace Dorlevel.Framework.Persister.Hibernate.Driver
{
    public class NSql2008Driver : NHibernate.Driver.Sql2008ClientDriver, IEmbeddedBatcherFactoryProvider
    {
        Type IEmbeddedBatcherFactoryProvider.BatcherFactoryClass
        {
            get
            {
                // The flag is read on every get, so NSqlBatcherFactory is offered only while
                // IgnoreValidateRowCount is set; otherwise NHibernate's
                // SqlClientBatchingBatcherFactory is used.
                if (NEnvironment.IgnoreValidateRowCount)
                    return typeof(NSqlBatcherFactory);
                return typeof(SqlClientBatchingBatcherFactory);
            }
        }

        public override void AdjustCommand(System.Data.Common.DbCommand command)
        {
            if (NEnvironment.UseInternalTurkishConverter)
            {
                command.CommandText = global::Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertFromTurkish(command.CommandText);
                foreach (IDataParameter param in command.Parameters)
                {
                    if (param.Value is string)
                        param.Value = global::Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertFromTurkish(param.Value as string);
                    else if (param.Value is char)
                        param.Value = global::Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertFromTurkish((Char)param.Value);
                }
            }
            base.AdjustCommand(command);
        }
    }
}
