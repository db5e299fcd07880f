/*
 * Builds the NHibernate Configuration from the settings in NEnvironment. LoadConfiguration first
 * tries to deserialize a saved configuration file, and a non-null result is returned from
 * Configure exactly as loaded. Otherwise Configure reads the XML configuration, then applies the
 * timeout, batch size, interceptor, extra properties and event listeners from the environment, and
 * finally calls ProcessMappingFiles. ProcessMappingFiles sets the shared MappingProvider field
 * before AddMappingsInAssembly reads it. AddMappingsInAssembly adds both hbm.xml resources and
 * by-code ClassMapping types for each mapping assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

using NHibernate;
using NHibernate.Event;
using NHibernate.Cfg;
using NHibernate.Type;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Hibernate.Interceptors;
using Dorlevel.Framework.Persister.Providers;
using Dorlevel.Framework.Persister.Exceptions;

namespace Dorlevel.Framework.Persister.Hibernate.Common
{
    internal static class HibernateConfigurator
    {
        /// <summary>
        /// Set by ProcessMappingFiles and read by AddMappingsInAssembly when it preprocesses
        /// hbm.xml resources. It stays null until ProcessMappingFiles runs with mapping assemblies
        /// configured.
        /// </summary>
        private static IMappingProvider MappingProvider;
        /// <summary>
        /// This is the open generic definition, so AddClassMappingTypes compares it against
        /// GetGenericTypeDefinition() of each base type.
        /// </summary>
        private static Type ClassMappingType = typeof(ClassMapping<>);

        internal static Configuration Configure()
        {
            NTrace.Instance().Verbose("Configuring NHibernate");
            Configuration cfg = LoadConfiguration();

            // A null result means no serialized configuration was used. That happens when no path
            // is set, the file is missing, or the file held an object that is not a Configuration,
            // because the `as` cast turns it into null.
            if (cfg == null)
            {
                NTrace.Instance().Warn("Loading NHibernate configuration");
                if (string.IsNullOrEmpty(NEnvironment.HibernateConfigurationFile))
                {
                    NTrace.Instance().Warn("There is no external NHibernate configuration file. Configurating via default config file or app.config (web.config)");
                    cfg = new Configuration();
                }
                else
                {
                    NTrace.Instance().Verbose(string.Format("Configuration via NHibernate configuration file: '{0}'", NEnvironment.HibernateConfigurationFile));
                    cfg = new Configuration();
                }

                cfg = string.IsNullOrEmpty(NEnvironment.HibernateConfigurationFile) ? cfg.Configure() : cfg.Configure(NEnvironment.HibernateConfigurationFile);
                NTrace.Instance().Verbose(string.Format("Changing NHibernate 'connection.provider' parameter for context operations", NEnvironment.HibernateConfigurationFile));

                // The handler is subscribed before ProcessMappingFiles adds any mappings, so it
                // can rewrite the assembly attribute of every hbm mapping bound afterwards.
                cfg.BeforeBindMapping += cfg_BeforeBindMapping;

                cfg.SetProperty("command_timeout", NEnvironment.CommandTimeout.ToString());

                string adoNetBatchSize;
                if (NEnvironment.IgnoreValidateRowCount)
                {
                    adoNetBatchSize = cfg.GetProperty("adonet.batch_size");
                    // A missing or non-positive batch size is forced to 1. For example, "0"
                    // becomes "1" and "20" is kept. A non-numeric value makes Convert.ToInt32
                    // throw a FormatException.
                    if (adoNetBatchSize.NotAssigned() || Convert.ToInt32(adoNetBatchSize) <= 0)
                    {
                        cfg.SetProperty("adonet.batch_size", "1");
                    }
                }

                NTrace.Instance().Verbose("Setting NInterceptor");
                if (NEnvironment.UseDefaultInterceptor)
                    cfg.SetInterceptor(new NInterceptor());

                // These properties are set after command_timeout and adonet.batch_size, so an
                // entry with either key overrides the value set above.
                foreach (KeyValuePair<string, string> item in NEnvironment.HibernateProperties)
                {
                    cfg.SetProperty(item.Key, item.Value);
                }

                foreach (KeyValuePair<string, string> item in NEnvironment.HibernateListeners)
                {
                    // This overload of Type.GetType returns null when the type cannot be found,
                    // which is why the null check follows. The name must be assembly-qualified
                    // unless the type lives in the calling assembly or mscorlib.
                    Type pType = Type.GetType(item.Value);
                    if (pType.NotAssigned())
                        throw new PersisterException(string.Format("'{0}' listener type could not be loaded", item.Value));

                    // The key must be an exact, case-sensitive ListenerType name, or Enum.Parse
                    // throws.
                    ListenerType lt = (ListenerType)Enum.Parse(typeof(ListenerType), item.Key);
                    Type ltype = cfg.EventListeners.GetListenerClassFor(lt);
                    // The array is created with the listener interface as its element type, so it
                    // can be cast to object[] through array covariance. SetValue throws if the
                    // created instance does not implement that interface.
                    Array objects = Array.CreateInstance(ltype, 1);
                    objects.SetValue(Activator.CreateInstance(pType), 0);

                    cfg.AppendListeners(lt, (object[])objects); 
                }

                if (NEnvironment.UseInternalTurkishConverter)
                {
                    NTrace.Instance().Verbose("Configuring event listeners for Turkish Conversion");
                    // This listener is appended after any PreLoad listeners configured through
                    // HibernateListeners.
                    cfg.AppendListeners(ListenerType.PreLoad, new IPreLoadEventListener[] { new Listeners.EntityLoadAsTurkishEventListener() });
                }

                ProcessMappingFiles(cfg);
            }

            return cfg;
        }

        /// <summary>
        /// Each replacement pair is applied in order with String.Replace, which is case-sensitive
        /// and replaces every occurrence, so the pairs chain. For example, with ("A.Old","A.New")
        /// then ("New","Newer"), "A.Old.Maps" becomes "A.New.Maps" and then "A.Newer.Maps".
        /// Mappings without an assembly attribute are left untouched.
        /// </summary>
        private static void cfg_BeforeBindMapping(object sender, BindMappingEventArgs e)
        {
            if (e.Mapping.assembly.NotAssigned())
                return;

            if (NEnvironment.MappingReplacement.Assigned())
            {
                foreach (KeyValuePair<string, string> item in NEnvironment.MappingReplacement)
                {
                    e.Mapping.assembly = e.Mapping.assembly.Replace(item.Key, item.Value);
                }
            }
        }

        private static void ProcessMappingFiles(Configuration cfg)
        {
            // When no mapping assemblies are configured, MappingProvider is never created.
            if (NEnvironment.MappingAssemblies.NotAssigned())
                return;

            MappingProvider = CreateMappingProvider();
            MappingProvider.DoBeforeMappingAssembliesLoad(NEnvironment.MappingAssemblies);

            #region Only for mappings

                Assembly assembly = null;
                DirectoryInfo info;
                FileInfo[] files;

                // For each entry only one source is used, checked in this order: an already loaded
                // Assembly, then AssemblyFile, then Directory.
                foreach (MappingAssembly mappingAsm in NEnvironment.MappingAssemblies)
                {
                    if (mappingAsm.Assembly.Assigned())
                    {
                        AddMappingsInAssembly(mappingAsm, mappingAsm.Assembly, cfg);
                    }
                    else if (mappingAsm.AssemblyFile.Assigned())
                    {
                        // Assembly.Load(string) resolves AssemblyFile as an assembly name, not as
                        // a file path.
                        assembly = Assembly.Load(mappingAsm.AssemblyFile);
                        AddMappingsInAssembly(mappingAsm, assembly, cfg);
                    }
                    else if (mappingAsm.Directory.Assigned())
                    {
                        info = new DirectoryInfo(mappingAsm.Directory);
                        if (info.Exists)
                        {
                            // Every file in the directory is tried, not only DLLs. Files that are
                            // not assemblies raise BadImageFormatException and are skipped. Any
                            // other load error propagates. A missing directory is skipped
                            // silently.
                            files = info.GetFiles("*.*");

                            foreach (FileInfo item in files)
                            {
                                try
                                {
                                    assembly = Assembly.LoadFrom(item.FullName);
                                }
                                catch (BadImageFormatException)
                                {
                                    continue;
                                }

                                AddMappingsInAssembly(mappingAsm, assembly, cfg);
                            }
                        }
                    }
                }

            #endregion
        }

        private static ConventionModelMapper AddClassMappingTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Tek kütüphanede derlenen parçaların Mono'da bulunmayan Windows kütüphanelerine (System.Activities) dayanan tipleri yüklenemez; eşleme sınıfı olamazlar
                types = ex.Types.Where(t => t != null).ToArray();
            }
            ConventionModelMapper mapper = new ConventionModelMapper();
            // Only members that carry NPersistentAttribute, including inherited declarations, are
            // mapped as persistent properties. All other members are ignored by the convention
            // mapper.
            mapper.IsPersistentProperty((mi, declared) =>
            {
                if (mi.GetCustomAttributes(typeof(Attributes.NPersistentAttribute), true).Length > 0)
                    return true;

                return false;
            });

            Type type, bt;
            foreach (Type idx in types)
            {
                type = idx;

                bt = type.BaseType;
                // Only the direct base type is checked. FooMap : ClassMapping<Foo> is added, but
                // BarMap : FooMap is not, because its BaseType FooMap is not generic.
                if (bt.Assigned() && bt.IsGenericType)
                {
                    if (bt.GetGenericTypeDefinition() == ClassMappingType)
                    {
                        mapper.AddMapping(type);
                    }
                }
            }

            return mapper;
        }

        private static void AddMappingsInAssembly(MappingAssembly mappingAsm, Assembly asm, Configuration cfg)
        {
            // With preprocessing on, each resource ending in ".hbm.xml" is passed through the
            // provider with its name and full text. The returned text must be well-formed XML, or
            // LoadXml throws. Without preprocessing, AddAssembly lets NHibernate read the embedded
            // hbm resources itself.
            if (mappingAsm.ProcessFileBeforeLoad)
            {
                IEnumerable<string> resources = asm.GetManifestResourceNames().Where(a => a.EndsWith(".hbm.xml"));

                foreach (string res in resources)
                {
                    XmlDocument doc = new XmlDocument();
                    Stream stream = asm.GetManifestResourceStream(res);

                    using (StreamReader sr = new StreamReader(stream))
                    {
                        string result = MappingProvider.ProcessMappingFile(res, sr.ReadToEnd());

                        doc.LoadXml(result);

                        cfg.AddDocument(doc);
                    }
                }
            }
            else
                cfg.AddAssembly(asm);

            // By-code mappings are added for every assembly, whichever branch handled the hbm.xml
            // resources.
            try
            {
                ConventionModelMapper mapper = AddClassMappingTypes(asm);
                HbmMapping explicitMap = mapper.CompileMappingForAllExplicitlyAddedEntities();
                cfg.AddDeserializedMapping(FixAutoImport(explicitMap), null);
            }
            catch (ReflectionTypeLoadException ex)
            {
                NTrace.Instance().Error(ex.Message);
                foreach (var inner in ex.LoaderExceptions)
                    NTrace.Instance().Error(inner);
                
                throw;
            }
        }

        private static HbmMapping FixAutoImport(HbmMapping hbmMapping)
        {
            // With autoimport off, by-code mapped classes are not registered under their
            // unqualified names. Queries must then use full names, and two classes sharing a short
            // name do not clash as imports.
            hbmMapping.autoimport = false;
            return hbmMapping;
        }

        private static Configuration LoadConfiguration()
        {
            if (String.IsNullOrEmpty(NEnvironment.SerializedHibernateConfigurationFile))
            {
                NTrace.Instance().Verbose("Serialized NHibernate configuration file not exists."
                            + "NHibernate cfg file will be loaded");
                return null;
            }

            if (!File.Exists(NEnvironment.SerializedHibernateConfigurationFile))
            {
                NTrace.Instance().Warn(
                    string.Format("Serialized NHibernate configuration file '{0}' could not be found. NHibernate cfg file will be loaded",
                    NEnvironment.SerializedHibernateConfigurationFile));

                return null;
            }

            try
            {
                NTrace.Instance().Verbose(string.Format(
                    "Loading Serialized NHibernate configuration file '{0}'", NEnvironment.SerializedHibernateConfigurationFile));

                var fs = new FileStream(NEnvironment.SerializedHibernateConfigurationFile, FileMode.Open);
                using (fs)
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // Any failure here, including a corrupt file, is logged and wrapped in a
                    // PersisterException that names the file.
                    return bf.Deserialize(fs) as Configuration;
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex.Message, ex);
                throw new PersisterException(string.Format(
                    "'{0}' could not be loaded", NEnvironment.SerializedHibernateConfigurationFile), ex);
            }
        }

        /// <summary>
        /// This writes with the same BinaryFormatter format that LoadConfiguration reads.
        /// FileMode.Create overwrites an existing file, and nothing is written when no path is set.
        /// </summary>
        private static void SaveConfiguration(Configuration cfg)
        {
            if (String.IsNullOrEmpty(NEnvironment.SerializedHibernateConfigurationFile))
                return;

            try
            {
                NTrace.Instance().Verbose(string.Format("Serializing NHibernate configuration", NEnvironment.SerializedHibernateConfigurationFile));
                using (var fs = new FileStream(NEnvironment.SerializedHibernateConfigurationFile, FileMode.Create, FileAccess.Write))
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(fs, cfg);
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex.Message, ex);
                throw new PersisterException("Could not serialize NHibernate configuration", ex);
            }
        }

        public static IMappingProvider CreateMappingProvider()
        {
            IMappingProvider mp = null;
            if (NEnvironment.MappingProvider.Assigned())
            {
                NTrace.Instance().Verbose(string.Format("Creating custom mapping provider", NEnvironment.SerializedHibernateConfigurationFile));

                // If the type name cannot be resolved, GetType returns null,
                // IsAssignableFrom(null) returns false, and the same "Invalid mapping provider
                // type" exception is thrown.
                Type mt = Type.GetType(NEnvironment.MappingProvider);

                if (!typeof(IMappingProvider).IsAssignableFrom(mt))
                {
                    throw new PersisterException("Invalid mapping provider type");
                }
                // Activator.CreateInstance needs a public parameterless constructor on the
                // provider type.
                mp = Activator.CreateInstance(mt) as IMappingProvider;
            }
            else
            {
                NTrace.Instance().Verbose(string.Format("Creating default mapping provider", NEnvironment.SerializedHibernateConfigurationFile));
                mp = new DefaultMappingProvider();
            }
            return mp;
        }
    }
}
