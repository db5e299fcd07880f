using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Cfg;
using Xunit;

namespace Dorlevel.Tests.Framework
{
    // A program starts its data access layer with NDALConfigurator.Configure (the web start with DALSettings from the
    // registry), then works in NPersister units of work. Here the <dorlevel.dal> settings name the throwaway PostgreSQL
    // database that build/test.sh starts (DORLEVEL_TEST_PG); NHibernate builds the schema from the embedded mappings.
    [Collection("PostgreSQL")]
    public class NPersisterTests
    {
        private static readonly object ConfigureLock = new object();
        private static bool _configured;

        internal static bool ConfigureTestDatabase()
        {
            string connectionString = Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG");
            if (string.IsNullOrEmpty(connectionString))
                return false;

            lock (ConfigureLock)
            {
                if (!_configured)
                    Configure(connectionString);
                _configured = true;
            }
            return true;
        }

        private static void Configure(string connectionString)
        {

            // NHibernate's own configuration file, which HibernateConfigurator reads before the DAL settings set the
            // dialect, driver, connection and mappings (a program has the same in its app.config/web.config)
            string hibernateFile = Path.Combine(Path.GetTempPath(), "dorlevel-tests-hibernate-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".cfg.xml");
            File.WriteAllText(hibernateFile, "<hibernate-configuration xmlns=\"urn:nhibernate-configuration-2.2\"><session-factory><property name=\"transaction.factory_class\">NHibernate.Transaction.AdoNetTransactionFactory, NHibernate</property></session-factory></hibernate-configuration>");

            var section = new NDALConfigurationSection();
            section.Database.Hibernate.ConfigurationFile = hibernateFile;
            section.Database.DbType = NDbType.PostgreSQL;
            // Enlist=false and NHibernate's AdoNetTransactionFactory (above): under Mono, WCF opens a TransactionScope on the thread that
            // opens a channel (TransactionChannelFactory) and leaves it there; Npgsql and NHibernate would join it and BeginTransaction
            // fails ('Begin failed with SQL exception'). No test uses System.Transactions. The programs' configs say the same.
            section.Database.ConnectionStrings.Add(new ConnectionStringElement { Name = "HR", ConnectionString = connectionString + ";Enlist=false", Default = true });
            section.Database.Hibernate.MappingAssemblies.Add(new MappingAssemblyElement { Assembly = "Dorlevel" });

            NDALConfigurator.Configure(section, new DALSettings());
        }

        [Fact]
        public void SavedModuleIsLoadedBackWithItsPrograms()
        {
            if (!ConfigureTestDatabase())
                return;

            short moduleNo = (short)(DateTime.Now.Ticks % 30000 + 1);
            using (var persister = new NPersister())
            {
                var module = new ModuleEntity { ModuleNo = moduleNo, ModuleName = 255, Programs = new Dictionary<int, ProgramEntity>() };
                module.Programs[7] = new ProgramEntity { ModuleNo = moduleNo, ProgramNo = 7, ProgramName = 1001 };
                persister.Save(module);
                persister.Commit();
            }

            using (var persister = new NPersister())
            {
                // the query ModuleManager loads the modules with
                var modules = persister.CreateQuery("from ModuleEntity module left join fetch module.Programs")
                    .List<ModuleEntity>().Distinct().ToDictionary(m => m.ModuleNo);

                Assert.Equal(255, modules[moduleNo].ModuleName);
                Assert.Equal(1001, modules[moduleNo].Programs[7].ProgramName);
            }
        }
    }
}
