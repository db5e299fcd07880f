using System.Data.Common;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Services.NtfService.Contracts.Settings;

namespace Dorlevel.Services.NtfService
{
    public class DbConfigurator
    {
        /// <summary>
        /// Builds the persistence setup from settings. NtfService calls it through DALConfigure.
        /// </summary>
        public static void Configure()
        {
            var conStr = NtfSettingsProvider.NtfSettings.ConnectionString;

            var conStrBuilder = new DbConnectionStringBuilder { ConnectionString = conStr };
            // A connection string with an Initial Catalog key selects SQL Server; anything else
            // selects Oracle.
            var dbType = conStrBuilder.ContainsKey("initial catalog") || conStrBuilder.ContainsKey("Initial Catalog") ?
                NDbType.SqlServer : NDbType.Oracle;

            #region configuration

            var configuration = new NDALConfigurationSection
            {
                ContextProvider = new ContextProviderElement
                {
                    ContextLevel = NContextLevel.OneContextForEverything,
                    CustomProvider = typeof(Framework.Persister.Database.Context.SingleContextProvider).AssemblyQualifiedName,
                },
                UseExtensions = true,
                Database = new DatabaseElement
                {
                    DbType = dbType,
                    UseSameCredentialForAllDBs = true,
                }
            };

            configuration.Database.TurkishConversion = NtfSettingsProvider.NtfSettings.TurkishConversion;

            configuration.Database.Hibernate = new HibernateElement
            {
                IgnoreValidateRowCount = true,
                UseDefaultInterceptor = true
            };
            
            // The one default connection uses the real string from settings, under an empty name.
            configuration.Database.ConnectionStrings = new ConnectionStringCollection {new ConnectionStringElement
            {
                Name = "",
                ConnectionString = conStr,
                Default=true,
            }};

            // Dialect, provider and driver must all belong to the same database type as dbType.
            if (dbType == NDbType.SqlServer)
            {
                //Sql Server Configuration
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                { Name = "dialect", Value = typeof(Framework.Persister.Hibernate.Dialect.NMsSql2008Dialect).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                { Name = "connection.provider", Value = typeof(Framework.Persister.Hibernate.Provider.DorlevelSqlProvider).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                { Name = "connection.driver_class", Value = typeof(Framework.Persister.Hibernate.Driver.NSql2008Driver).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                { Name = "connection.connection_string", Value = @"Data Source=Server;Initial Catalog=Catalog;Persist Security Info=True;User ID=id;Password=pass" });
            }
            else
            {
                //Oracle 10 Configuration
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                    { Name = "dialect", Value = typeof(Framework.Persister.Hibernate.Dialect.NOracle10gDialect).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                    { Name = "connection.provider", Value = typeof(NHibernate.Connection.DriverConnectionProvider).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                    { Name = "connection.driver_class", Value = typeof(Framework.Persister.Hibernate.Driver.NOracleDriver).AssemblyQualifiedName });
                configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
                    { Name = "connection.connection_string", Value = @"Data Source=Server;User ID=id;Password=pass" });
            }

            // Up to 30 statements are sent per ADO.NET batch.
            configuration.Database.Hibernate.HibernateProperties.Add(new HibernatePropertyElement
            { Name = "adonet.batch_size", Value = "30" });

            // Entity mappings are loaded from this assembly name, so it must name the assembly
            // that holds NtfMessagesEntity.
            configuration.Database.Hibernate.MappingAssemblies.Add(new MappingAssemblyElement { Assembly = "Dorlevel.Services.NtfService" });

            #endregion

            NDALConfigurator.Configure(configuration);
        }
    }
}
