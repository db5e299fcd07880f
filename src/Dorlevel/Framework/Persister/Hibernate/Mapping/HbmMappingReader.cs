/*
 * Reads the NHibernate hbm.xml mapping documents embedded as manifest resources in one assembly
 * and turns each into flat EntityMapping records: entity name, table, CLR type and, optionally,
 * property-to-column pairs. Resource names are found once and cached. Each resource is
 * deserialized into an HbmMapping, and its root classes are walked recursively through subclass,
 * union-subclass and joined-subclass children, with each child merged onto its parent's mapping.
 * Parsed results are cached per resource name; GetAllMappings fills and flattens that cache on
 * first use, and GetMapping overwrites single entries. The flags passed at construction decide
 * whether properties, and attribute-marked unmapped properties, are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Diagnostics;
using NHibernate.Cfg.MappingSchema;
using Dorlevel.Framework.Persister.Exceptions;

namespace Dorlevel.Framework.Persister.Hibernate.Mapping
{
    public sealed class HbmMappingReader
    {
        private Assembly _asm;
        /// <summary>
        /// Resource names ending in .hbm.xml, filled lazily by GetHbmResources.
        /// </summary>
        private string[] _mappingResources;
        /// <summary>
        /// Per-resource cache of parsed mappings keyed by manifest resource name; LoadMapping reads
        /// it, but only GetAllMappings and GetMapping write to it.
        /// </summary>
        private Dictionary<string, EntityMapping[]> _mappings;
        /// <summary>
        /// Set once GetAllMappings has loaded every resource and built _allMappings; later calls
        /// return a copy of that list without reloading.
        /// </summary>
        private bool _fullyLoaded;
        private bool _readProperties;
        private bool _readUnmappedProperties;
        /// <summary>
        /// Attribute type marking CLR properties to include even without an hbm entry; it is only
        /// consulted when both readProperties and readUnmappedProperties are true.
        /// </summary>
        private Type _unmappedPropertyAttributes;
        private List<EntityMapping> _allMappings;

        /// <summary>
        /// readProperties decides whether EntityMapping.Properties is assigned at all; when it is
        /// false this reader never sets it.
        /// </summary>
        public HbmMappingReader(Assembly asm, bool readProperties, bool readUnmappedProperties, Type unmappedPropertyAttributes)
        {
            if (asm.NotAssigned()) throw new ArgumentNullException("asm");
            _asm = asm;
            _readProperties = readProperties;
            _readUnmappedProperties = readUnmappedProperties;
            _unmappedPropertyAttributes = unmappedPropertyAttributes;

            Initialize();
        }

        public HbmMappingReader(Assembly asm, bool readProperties)
            : this(asm, readProperties, false, null)
        {
        }

        public HbmMappingReader(Assembly asm)
            : this(asm, false, false, null)
        {
        }

        /// <summary>
        /// Loads the assembly from a file path with Assembly.LoadFrom before storing the flags; the
        /// other string-based constructors delegate here.
        /// </summary>
        public HbmMappingReader(String assemblyFile, bool readProperties, bool readUnmappedProperties, Type unmappedPropertyAttributes)
        {
            _readProperties = readProperties;
            _asm = Assembly.LoadFrom(assemblyFile);
            _readUnmappedProperties = readUnmappedProperties;
            _unmappedPropertyAttributes = unmappedPropertyAttributes;

            Initialize();
        }

        public HbmMappingReader(String assemblyFile, bool readProperties)
            : this(assemblyFile, readProperties, false, null)
        {
        }

        public HbmMappingReader(String assemblyFile)
            : this(assemblyFile, false, false, null)
        {
        }
        /// <summary>
        /// Starts every instance with an empty per-resource cache; both main constructors call it.
        /// </summary>
        private void Initialize()
        {
            _mappings = new Dictionary<string, EntityMapping[]>();
            _fullyLoaded = false;
        }
        /// <summary>
        /// Scans the assembly's manifest resource names for the .hbm.xml suffix (case-sensitive
        /// EndsWith) and caches the result; while IsEmpty reports the cache as empty, the scan is
        /// repeated on each call.
        /// </summary>
        private String[] GetHbmResources()
        {

            if (_mappingResources.IsEmpty())
            {
                _mappingResources = _asm.GetManifestResourceNames().Where(r => r.EndsWith(".hbm.xml")).ToArray();
            }

            return _mappingResources;
        }


        /// <summary>
        /// Builds mappings for one class node and, depth first, for all its nested subclasses. The
        /// node's own mapping is merged onto the parent's (superClass is null for root classes),
        /// and that merged result becomes the parent of every child, so descendants inherit through
        /// the whole chain. Abstract nodes, and nodes whose TableName fails Assigned, are left out
        /// of the result but still serve as parent for their children.
        /// </summary>
        private EntityMapping[] GetMappingsFromHbmMapping(IEntityMapping hbmClass, EntityMapping superClass, HbmMapping hbmMapping)
        {
            List<EntityMapping> mappings = new List<EntityMapping>();

            EntityMapping mapping = MapEntityMapping(hbmClass, hbmMapping);

            if (superClass.Assigned())
            {
                mapping = superClass.Merge(mapping);
            }

            if (!hbmClass.IsAbstract.GetValueOrDefault() && mapping.TableName.Assigned())
            {
                mappings.Add(mapping);
            }

            // The Get*Subclasses helpers return null for node kinds that cannot hold that kind of
            // child, hence the Assigned checks.
            IEnumerable<HbmSubclass> subclasses = GetSubclasses(hbmClass);

            if (subclasses.Assigned())
            {
                foreach (HbmSubclass c in subclasses)
                {
                    EntityMapping[] tmp = GetMappingsFromHbmMapping(c, mapping, hbmMapping);
                    mappings.AddRange(tmp);
                }
            }

            IEnumerable<HbmUnionSubclass> unionSubclasses = GetUnionSubclasses(hbmClass);

            if (unionSubclasses.Assigned())
            {
                foreach (HbmUnionSubclass c in unionSubclasses)
                {
                    EntityMapping[] tmp = GetMappingsFromHbmMapping(c, mapping, hbmMapping);
                    mappings.AddRange(tmp);
                }
            }

            IEnumerable<HbmJoinedSubclass> joinedSubclasses = GetJoinedSubclasses(hbmClass);

            if (joinedSubclasses.Assigned())
            {
                foreach (HbmJoinedSubclass c in joinedSubclasses)
                {
                    EntityMapping[] tmp = GetMappingsFromHbmMapping(c, mapping, hbmMapping);
                    mappings.AddRange(tmp);
                }
            }

            return mappings.ToArray();

        }

        /// <summary>
        /// Creates the EntityMapping for a single node with no parent data: entity name, table from
        /// GetTableName, CLR type and, when _readProperties is set, the sorted property list.
        /// </summary>
        private EntityMapping MapEntityMapping(IEntityMapping clazz, HbmMapping hbmMapping)
        {
            string tableName = GetTableName(clazz);

            EntityMapping mapping = new EntityMapping();
            mapping.EntityName = clazz.EntityName;
            mapping.TableName = tableName;
            // Unqualified class names get the document's namespace attribute as a prefix: Name
            // "Order" under namespace "Shop.Model" is looked up as "Shop.Model.Order". A name
            // containing a dot is used as written. Assembly.GetType returns null when _asm has no
            // such type.
            mapping.EntityType = _asm.GetType(clazz.Name.Contains(".") ? clazz.Name : string.Format("{0}.{1}", hbmMapping.@namespace, clazz.Name));


            List<PropertyMapping> pms = new List<PropertyMapping>();
            Type entityType = mapping.EntityType;
            if (_readProperties)
            {
                // Identifiers are only read for root class nodes. A single id or key-property is
                // taken only when it maps to exactly one column, so multi-column parts are
                // skipped.
                if (clazz is HbmClass)
                {
                    var c = clazz as HbmClass;

                    if (c.Id.Assigned())
                    {
                        if (c.Id.Columns.Count() == 1)
                        {
                            pms.Add(new PropertyMapping() { ColumnName = c.Id.Columns.ElementAt(0).name, PropertyName = c.Id.name });
                        }
                    }
                    else if (c.CompositeId.Assigned())
                    {
                        foreach (object o in c.CompositeId.Items)
                        {
                            if (o is HbmKeyProperty)
                            {
                                var kp = o as HbmKeyProperty;
                                if (kp.Columns.Count() == 1)
                                {
                                    pms.Add(new PropertyMapping() { ColumnName = kp.Columns.ElementAt(0).name, PropertyName = kp.Name });
                                }
                            }
                        }
                    }
                }

                foreach (var prop in clazz.Properties)
                {
                    if (prop is HbmProperty)
                    {
                        var p = prop as HbmProperty;

                        // Only plain properties with exactly one column and no formula are kept;
                        // every other item kind in Properties is ignored.
                        if (p.Formulas.Count() == 0 && p.Columns.Count() == 1)
                            pms.Add(new PropertyMapping() { ColumnName = p.Columns.ElementAt(0).name, PropertyName = p.Name });
                    }
                }

                if (_readUnmappedProperties)
                {
                    var pis = entityType.GetProperties();
                    foreach (PropertyInfo pi in pis)
                    {
                        // Public properties carrying the marker attribute (inherited attributes
                        // included) are added with a column name equal to the property name,
                        // unless a mapped entry already uses that property name. If that name is
                        // already another property's column, a PersisterException is thrown
                        // instead of producing two entries for one column.
                        var customAtt = pi.GetCustomAttributes(_unmappedPropertyAttributes, true);
                        if (customAtt.Length > 0 && pms.FindIndex(p => p.PropertyName.Equals(pi.Name)) == -1)
                        {
                            if (pms.FindIndex(p2 => p2.ColumnName.Equals(pi.Name)) >= 0)
                            {
                                throw new PersisterException("Property and column name duplication:" + pi.Name);
                            }
                            pms.Add(new PropertyMapping() { ColumnName = pi.Name, PropertyName = pi.Name });
                        }
                    }
                }


                // Properties end up ordered by column name, not in hbm order, with id columns
                // mixed among the rest.
                mapping.Properties = pms.OrderBy(a => a.ColumnName).ToArray();
            }

            return mapping;
        }

        private IEnumerable<HbmSubclass> GetSubclasses(IEntityMapping mapping)
        {

            if (mapping is HbmClass)
            {
                return (mapping as HbmClass).Subclasses;
            }
            else if (mapping is HbmSubclass)
            {
                return (mapping as HbmSubclass).Subclasses;
            }

            return null;
        }

        private IEnumerable<HbmUnionSubclass> GetUnionSubclasses(IEntityMapping mapping)
        {
            if (mapping is HbmClass)
            {
                return (mapping as HbmClass).UnionSubclasses;
            }
            else if (mapping is HbmUnionSubclass)
            {
                return (mapping as HbmUnionSubclass).UnionSubclasses;
            }

            return null;
        }

        private IEnumerable<HbmJoinedSubclass> GetJoinedSubclasses(IEntityMapping mapping)
        {
            if (mapping is HbmClass)
            {
                return (mapping as HbmClass).JoinedSubclasses;
            }
            else if (mapping is HbmJoinedSubclass)
            {
                return (mapping as HbmJoinedSubclass).JoinedSubclasses;
            }

            return null;

        }

        /// <summary>
        /// Only class, joined-subclass and union-subclass nodes give a table here; any other node,
        /// such as a plain subclass, yields String.Empty.
        /// </summary>
        private String GetTableName(IEntityMapping clazz)
        {
            if (clazz is HbmClass)
            {
                return (clazz as HbmClass).table;
            }
            else if (clazz is HbmJoinedSubclass)
            {
                return (clazz as HbmJoinedSubclass).table;
            }
            else if (clazz is HbmUnionSubclass)
            {
                return (clazz as HbmUnionSubclass).table;
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the cached array when the resource was already parsed. Otherwise it deserializes
        /// the embedded stream and collects mappings from every root class without storing them, so
        /// caching is left to the caller.
        /// </summary>
        private EntityMapping[] LoadMapping(String hbmResourceName)
        {
            EntityMapping[] mappings = null;
            _mappings.TryGetValue(hbmResourceName, out mappings);

            if (mappings.Assigned())
            {
                return mappings;
            }

            HbmMapping mapping = Serializer.XmlDeserialize<HbmMapping>(_asm.GetManifestResourceStream(hbmResourceName), null);

            List<EntityMapping> entityMappings = new List<EntityMapping>();

            foreach (HbmClass clazz in mapping.RootClasses)
            {
                entityMappings.AddRange(GetMappingsFromHbmMapping(clazz, null, mapping));
            }

            return entityMappings.ToArray();
        }

        public String[] GetMappingFiles()
        {
            return GetHbmResources();
        }

        /// <summary>
        /// On the first call, loads each resource not yet cached and concatenates all cached arrays
        /// in dictionary enumeration order. Later calls return a fresh array copy of that combined
        /// list.
        /// </summary>
        public EntityMapping[] GetAllMappings()
        {
            if (!_fullyLoaded)
            {
                foreach (String mapping in GetHbmResources())
                {
                    if (!_mappings.ContainsKey(mapping))
                    {
                        EntityMapping[] m = LoadMapping(mapping);
                        _mappings.Add(mapping, m);
                    }
                }

                _allMappings = new List<EntityMapping>();
                foreach (EntityMapping[] arr in _mappings.Values)
                {
                    _allMappings.AddRange(arr);
                }

                _fullyLoaded = true;
            }

            return _allMappings.ToArray();
        }

        /// <summary>
        /// Loads one resource (reusing the cache if present) and stores it with the indexer, so
        /// repeated calls replace the entry instead of throwing on a duplicate key as Add would.
        /// </summary>
        public EntityMapping[] GetMapping(String hbmResourceName)
        {
            EntityMapping[] mappings = LoadMapping(hbmResourceName);
            _mappings[hbmResourceName] = mappings;
            return mappings;
        }
    }
}
