using System;
using System.Configuration;

namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// Veri erişim katmanı ayarları: config dosyasında &lt;dorlevel.dal&gt; bölümü ya da koddan doldurulur (NDALConfigurator.Configure)
    /// </summary>
    public class NDALConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "dorlevel.dal";

        [ConfigurationProperty("contextProvider")]
        public ContextProviderElement ContextProvider
        {
            get { return (ContextProviderElement)this["contextProvider"]; }
            set { this["contextProvider"] = value; }
        }

        [ConfigurationProperty("database")]
        public DatabaseElement Database
        {
            get { return (DatabaseElement)this["database"]; }
            set { this["database"] = value; }
        }

        [ConfigurationProperty("useExtensions", DefaultValue = false)]
        public bool UseExtensions
        {
            get { return (bool)this["useExtensions"]; }
            set { this["useExtensions"] = value; }
        }

        [ConfigurationProperty("extensionFactory", DefaultValue = "")]
        public string ExtensionFactory
        {
            get { return (string)this["extensionFactory"]; }
            set { this["extensionFactory"] = value; }
        }
    }

    public class ContextProviderElement : ConfigurationElement
    {
        [ConfigurationProperty("contextLevel", DefaultValue = NContextLevel.Single)]
        public NContextLevel ContextLevel
        {
            get { return (NContextLevel)this["contextLevel"]; }
            set { this["contextLevel"] = value; }
        }

        [ConfigurationProperty("customProvider", DefaultValue = "")]
        public string CustomProvider
        {
            get { return (string)this["customProvider"]; }
            set { this["customProvider"] = value; }
        }
    }

    public class DatabaseElement : ConfigurationElement
    {
        [ConfigurationProperty("dbType", DefaultValue = NDbType.SqlServer)]
        public NDbType DbType
        {
            get { return (NDbType)this["dbType"]; }
            set { this["dbType"] = value; }
        }

        [ConfigurationProperty("useSameCredentialForAllDBs", DefaultValue = false)]
        public bool UseSameCredentialForAllDBs
        {
            get { return (bool)this["useSameCredentialForAllDBs"]; }
            set { this["useSameCredentialForAllDBs"] = value; }
        }

        [ConfigurationProperty("turkishConversion", DefaultValue = false)]
        public bool TurkishConversion
        {
            get { return (bool)this["turkishConversion"]; }
            set { this["turkishConversion"] = value; }
        }

        [ConfigurationProperty("commandTimeout", DefaultValue = 30)]
        public int CommandTimeout
        {
            get { return (int)this["commandTimeout"]; }
            set { this["commandTimeout"] = value; }
        }

        [ConfigurationProperty("connectionStrings")]
        [ConfigurationCollection(typeof(ConnectionStringElement))]
        public ConnectionStringCollection ConnectionStrings
        {
            get { return (ConnectionStringCollection)this["connectionStrings"]; }
            set { this["connectionStrings"] = value; }
        }

        [ConfigurationProperty("hibernate")]
        public HibernateElement Hibernate
        {
            get { return (HibernateElement)this["hibernate"]; }
            set { this["hibernate"] = value; }
        }
    }

    public class ConnectionStringElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsKey = true, DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("connectionString", DefaultValue = "")]
        public string ConnectionString
        {
            get { return (string)this["connectionString"]; }
            set { this["connectionString"] = value; }
        }

        [ConfigurationProperty("default", DefaultValue = false)]
        public bool Default
        {
            get { return (bool)this["default"]; }
            set { this["default"] = value; }
        }
    }

    public class HibernateElement : ConfigurationElement
    {
        [ConfigurationProperty("configurationFile", DefaultValue = "")]
        public string ConfigurationFile
        {
            get { return (string)this["configurationFile"]; }
            set { this["configurationFile"] = value; }
        }

        [ConfigurationProperty("serializedConfigurationFile", DefaultValue = "")]
        public string SerializedConfigurationFile
        {
            get { return (string)this["serializedConfigurationFile"]; }
            set { this["serializedConfigurationFile"] = value; }
        }

        [ConfigurationProperty("mappingProvider", DefaultValue = "")]
        public string MappingProvider
        {
            get { return (string)this["mappingProvider"]; }
            set { this["mappingProvider"] = value; }
        }

        [ConfigurationProperty("ignoreValidateRowCount", DefaultValue = false)]
        public bool IgnoreValidateRowCount
        {
            get { return (bool)this["ignoreValidateRowCount"]; }
            set { this["ignoreValidateRowCount"] = value; }
        }

        [ConfigurationProperty("useDefaultInterceptor", DefaultValue = false)]
        public bool UseDefaultInterceptor
        {
            get { return (bool)this["useDefaultInterceptor"]; }
            set { this["useDefaultInterceptor"] = value; }
        }

        [ConfigurationProperty("properties")]
        [ConfigurationCollection(typeof(HibernatePropertyElement))]
        public HibernatePropertyCollection HibernateProperties
        {
            get { return (HibernatePropertyCollection)this["properties"]; }
            set { this["properties"] = value; }
        }

        [ConfigurationProperty("listeners")]
        [ConfigurationCollection(typeof(HibernatePropertyElement))]
        public HibernatePropertyCollection Listeners
        {
            get { return (HibernatePropertyCollection)this["listeners"]; }
            set { this["listeners"] = value; }
        }

        [ConfigurationProperty("mappingSchemas")]
        [ConfigurationCollection(typeof(HibernatePropertyElement))]
        public HibernatePropertyCollection MappingSchemas
        {
            get { return (HibernatePropertyCollection)this["mappingSchemas"]; }
            set { this["mappingSchemas"] = value; }
        }

        [ConfigurationProperty("mappingReplacements")]
        [ConfigurationCollection(typeof(HibernatePropertyElement))]
        public HibernatePropertyCollection MappingReplacements
        {
            get { return (HibernatePropertyCollection)this["mappingReplacements"]; }
            set { this["mappingReplacements"] = value; }
        }

        [ConfigurationProperty("mappingAssemblies")]
        [ConfigurationCollection(typeof(MappingAssemblyElement))]
        public MappingAssemblyCollection MappingAssemblies
        {
            get { return (MappingAssemblyCollection)this["mappingAssemblies"]; }
            set { this["mappingAssemblies"] = value; }
        }
    }

    public class HibernatePropertyElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("value", DefaultValue = "")]
        public string Value
        {
            get { return (string)this["value"]; }
            set { this["value"] = value; }
        }
    }

    public class MappingAssemblyElement : ConfigurationElement
    {
        [ConfigurationProperty("assembly", IsKey = true, DefaultValue = "")]
        public string Assembly
        {
            get { return (string)this["assembly"]; }
            set { this["assembly"] = value; }
        }

        [ConfigurationProperty("directory", DefaultValue = "")]
        public string Directory
        {
            get { return (string)this["directory"]; }
            set { this["directory"] = value; }
        }

        [ConfigurationProperty("processFileBeforeLoad", DefaultValue = false)]
        public bool ProcessFileBeforeLoad
        {
            get { return (bool)this["processFileBeforeLoad"]; }
            set { this["processFileBeforeLoad"] = value; }
        }
    }

    public abstract class NConfigurationElementCollection<TElement> : ConfigurationElementCollection where TElement : ConfigurationElement, new()
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new TElement();
        }

        public void Add(TElement element)
        {
            BaseAdd(element, false);
        }

        public TElement this[int index]
        {
            get { return (TElement)BaseGet(index); }
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }

    public class ConnectionStringCollection : NConfigurationElementCollection<ConnectionStringElement>
    {
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ConnectionStringElement)element).Name;
        }
    }

    public class HibernatePropertyCollection : NConfigurationElementCollection<HibernatePropertyElement>
    {
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((HibernatePropertyElement)element).Name;
        }
    }

    public class MappingAssemblyCollection : NConfigurationElementCollection<MappingAssemblyElement>
    {
        protected override object GetElementKey(ConfigurationElement element)
        {
            var mappingAssembly = (MappingAssemblyElement)element;
            return string.IsNullOrEmpty(mappingAssembly.Assembly) ? mappingAssembly.Directory : mappingAssembly.Assembly;
        }
    }
}
