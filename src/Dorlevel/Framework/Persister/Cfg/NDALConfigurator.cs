using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Reflection;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Persister.Exceptions;
using Dorlevel.Framework.Persister.Hibernate.Common;

namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// Veri erişim katmanını (NEnvironment) &lt;dorlevel.dal&gt; ayarlarından ve DALSettings'ten yapılandırır.
    /// PostgreSQL seçildiğinde (dbType="PostgreSQL" ya da Npgsql biçimli varsayılan bağlantı cümlesi) NHibernate'in
    /// PostgreSQL diyalekti ve Npgsql sürücüsü SQL Server/Oracle ayarlarının yerine geçer; şema eşlemelerden kurulur (hbm2ddl.auto=update).
    /// </summary>
    public static class NDALConfigurator
    {
        public static readonly string PostgreSqlDialect = typeof(Hibernate.Dialect.NPostgreSqlDialect).AssemblyQualifiedName;
        public const string PostgreSqlDriver = "NHibernate.Driver.NpgsqlDriver, NHibernate";

        public const string SchemaAutoAction = "hbm2ddl.auto";

        private static readonly string[] DbSpecificProperties = { "dialect", "connection.driver_class", "connection.provider", "connection.connection_string" };

        public static void Configure()
        {
            Configure(ReadSection(), new DALSettings());
        }

        public static void Configure(DALSettings settings)
        {
            Configure(ReadSection(), settings);
        }

        public static void Configure(NDALConfigurationSection section)
        {
            Configure(section, new DALSettings());
        }

        public static void Configure(NDALConfigurationSection section, DALSettings settings)
        {
            if (section == null)
                throw new PersisterException(string.Format("'{0}' configuration section could not be found", NDALConfigurationSection.SectionName));

            NTrace.Instance().Verbose("Configuring data access layer");

            var database = section.Database ?? new DatabaseElement();
            var hibernate = database.Hibernate ?? new HibernateElement();
            var context = section.ContextProvider ?? new ContextProviderElement();

            NEnvironment.Settings = settings ?? new DALSettings();
            NEnvironment.ContextLevel = context.ContextLevel;
            NEnvironment.CustomProvider = context.CustomProvider;
            NEnvironment.UseSameCredentialForAllDBs = database.UseSameCredentialForAllDBs;
            NEnvironment.UseInternalTurkishConverter = database.TurkishConversion;
            NEnvironment.CommandTimeout = database.CommandTimeout;

            var connectionStrings = new Dictionary<string, string>();
            string defaultName = null;
            if (database.ConnectionStrings != null)
            {
                foreach (ConnectionStringElement item in database.ConnectionStrings)
                {
                    connectionStrings[item.Name ?? string.Empty] = item.ConnectionString;
                    if (item.Default || defaultName == null)
                        defaultName = item.Name ?? string.Empty;
                }
            }
            if (defaultName == null)
                throw new PersisterException("No connection string is configured for the data access layer");

            NEnvironment.ConnectionStrings = connectionStrings;
            NEnvironment.DefaultConnectionStringName = defaultName;
            NEnvironment.DBType = ChooseDbType(database.DbType, connectionStrings[defaultName]);

            NEnvironment.HibernateConfigurationFile = hibernate.ConfigurationFile;
            NEnvironment.SerializedHibernateConfigurationFile = hibernate.SerializedConfigurationFile;
            NEnvironment.MappingProvider = hibernate.MappingProvider;
            NEnvironment.IgnoreValidateRowCount = hibernate.IgnoreValidateRowCount;
            NEnvironment.UseDefaultInterceptor = hibernate.UseDefaultInterceptor;
            NEnvironment.HibernateListeners = ToPairs(hibernate.Listeners);
            NEnvironment.MappingSchemas = ToPairs(hibernate.MappingSchemas);
            NEnvironment.MappingReplacement = ToPairs(hibernate.MappingReplacements);
            NEnvironment.HibernateProperties = HibernatePropertiesFor(NEnvironment.DBType, ToPairs(hibernate.HibernateProperties), connectionStrings[defaultName]);

            var mappingAssemblies = new List<MappingAssembly>();
            if (hibernate.MappingAssemblies != null)
            {
                foreach (MappingAssemblyElement item in hibernate.MappingAssemblies)
                {
                    if (string.IsNullOrEmpty(item.Assembly))
                    {
                        mappingAssemblies.Add(new MappingAssembly { Directory = item.Directory, ProcessFileBeforeLoad = item.ProcessFileBeforeLoad });
                        continue;
                    }

                    // Parçaların hepsi tek kütüphanede derlendiğinden adı bulunamayan eşleme assembly'si bu kütüphanedir; aynı assembly bir kez eklenir
                    var asm = ResolveAssembly(item.Assembly);
                    var existing = mappingAssemblies.Find(m => m.Assembly == asm);
                    if (existing != null)
                        existing.ProcessFileBeforeLoad |= item.ProcessFileBeforeLoad;
                    else
                        mappingAssemblies.Add(new MappingAssembly { Assembly = asm, ProcessFileBeforeLoad = item.ProcessFileBeforeLoad });
                }
            }
            NEnvironment.MappingAssemblies = mappingAssemblies;

            NEnvironment.UseExtensions = section.UseExtensions;
            NEnvironment.ExtensionFactory = section.UseExtensions
                ? Type.GetType(string.IsNullOrEmpty(section.ExtensionFactory) ? NEnvironment.EXTENSION_FACTORY + ", " + NEnvironment.EXTENSION_DLL : section.ExtensionFactory, false)
                : null;

            NTrace.Instance().Verbose(string.Format("Data access layer database: {0}, default connection: '{1}'", NEnvironment.DBType, defaultName));

            SessionManager.CleanSessionFactory();
            NDbFactory.Initialize();
            NetContext.Initialize();
            NetContext.Clear();
        }

        /// <summary>
        /// Ayarlardaki veritabanı türü; SQL Server ya da Oracle seçiliyken varsayılan bağlantı cümlesi Npgsql biçimindeyse (Host=...) PostgreSQL
        /// </summary>
        public static NDbType ChooseDbType(NDbType configured, string defaultConnectionString)
        {
            if ((configured == NDbType.SqlServer || configured == NDbType.Oracle) && IsPostgreSqlConnectionString(defaultConnectionString))
                return NDbType.PostgreSQL;
            return configured;
        }

        public static bool IsPostgreSqlConnectionString(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return false;

            var builder = new DbConnectionStringBuilder();
            try
            {
                builder.ConnectionString = connectionString;
            }
            catch (ArgumentException)
            {
                return false;
            }
            return builder.ContainsKey("Host") || builder.ContainsKey("Server Compatibility Mode");
        }

        /// <summary>
        /// PostgreSQL için diyalekt, sürücü ve bağlantı sağlayıcısı PostgreSQL'inkilerle değiştirilir; diğer türlerde ayarlar olduğu gibi kalır
        /// </summary>
        public static List<KeyValuePair<string, string>> HibernatePropertiesFor(NDbType dbType, List<KeyValuePair<string, string>> configured, string defaultConnectionString)
        {
            if (dbType != NDbType.PostgreSQL)
                return configured;

            var result = configured.FindAll(p => Array.IndexOf(DbSpecificProperties, p.Key) < 0);
            result.Add(new KeyValuePair<string, string>("dialect", PostgreSqlDialect));
            result.Add(new KeyValuePair<string, string>("connection.driver_class", PostgreSqlDriver));
            result.Add(new KeyValuePair<string, string>("connection.provider", typeof(Hibernate.Provider.DorlevelPostgreSqlProvider).AssemblyQualifiedName));
            // sağlayıcı bağlantıyı NetContext'ten (kullanıcı/şifre DALSettings'ten) kurar; NHibernate yine de bir bağlantı cümlesi ister
            result.Add(new KeyValuePair<string, string>("connection.connection_string", defaultConnectionString));
            // Boş başlayan PostgreSQL veritabanında tabloları NHibernate eşlemelerden kurar (ayarda başka bir değer verilmediyse)
            if (!result.Exists(p => p.Key == SchemaAutoAction))
                result.Add(new KeyValuePair<string, string>(SchemaAutoAction, "update"));
            return result;
        }

        private static NDALConfigurationSection ReadSection()
        {
            return ConfigurationManager.GetSection(NDALConfigurationSection.SectionName) as NDALConfigurationSection;
        }

        private static List<KeyValuePair<string, string>> ToPairs(HibernatePropertyCollection collection)
        {
            var result = new List<KeyValuePair<string, string>>();
            if (collection != null)
            {
                foreach (HibernatePropertyElement item in collection)
                    result.Add(new KeyValuePair<string, string>(item.Name, item.Value));
            }
            return result;
        }

        private static Assembly ResolveAssembly(string name)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(asm.GetName().Name, name, StringComparison.OrdinalIgnoreCase))
                    return asm;
            }

            try
            {
                return Assembly.Load(name);
            }
            catch (System.IO.IOException)
            {
                return typeof(NDALConfigurator).Assembly;
            }
            catch (BadImageFormatException)
            {
                return typeof(NDALConfigurator).Assembly;
            }
        }
    }
}
