/*
 * Gathers, for one NHibernate-mapped entity, accessors for its CLR properties, the columns mapped
 * to them, its identifier columns and a factory for typed lists. The constructor takes the
 * persister from the session factory and fills the accessors from the mapped class's public
 * properties. It then pairs each mapped column with one of those accessors. Last, it emits a small
 * method that creates a list of the entity type. Everything is built once in the constructor, and
 * the getters return copies as arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Reflection;
using NHibernate;
using NHibernate.Persister.Entity;
using Dorlevel.Framework.Persister.Hibernate.Common;
using NHibernate.Type;


namespace Dorlevel.Framework.Persister.Metadata
{
    public class EntityPersisterMetadata
    {
        /// <summary>
        /// Keys are column names and values are accessors for the property mapped to that column;
        /// only plain value properties and identifier parts are added.
        /// </summary>
        Dictionary<string, IPropertyAccessor> _propertyColumnDict;
        /// <summary>
        /// Filled from reflection rather than the mapping, so it also holds properties that have no
        /// column.
        /// </summary>
        Dictionary<string, IPropertyAccessor> _propertyDict;
        List<IPropertyAccessor> _properties;
        List<string> _columnNames;
        List<string> _propertyNames;
        List<string> _identifierProperties;
        List<string> _identifierColumns;
        /// <summary>
        /// Stays null unless the entity has a single identifier property whose generator is not
        /// NHibernate's Assigned generator, meaning the key value is produced rather than set by
        /// the caller.
        /// </summary>
        string _generatedColumn;

        AbstractEntityPersister _typeMetadata;

        string _typeName;

        CreateListDelegate _createList;

        internal EntityPersisterMetadata(Type type)
            : this(type.FullName)
        { }

        internal EntityPersisterMetadata(string typeName)
        {
            _typeName = typeName;

            _propertyColumnDict = new Dictionary<string, IPropertyAccessor>();
            _propertyDict = new Dictionary<string, IPropertyAccessor>();

            _columnNames = new List<string>();
            _propertyNames = new List<string>();

            _typeMetadata = SessionManager.SessionFactory.GetClassMetadata(_typeName) as AbstractEntityPersister;

            // Must run before FillPropertyAndColumns, because that step looks up the accessors
            // created here by property name.
            FillProperties();

            FillPropertyAndColumns();

            EmitListMethod();
        }

        void EmitListMethod()
        {
            // For a mapped class Order, the emitted method amounts to returning new List<Order>()
            // as an IList, so callers get a typed list without knowing the type at compile time.
            Type listType = typeof(List<>).MakeGenericType(_typeMetadata.MappedClass);
            Type returnType = typeof(IList);
            ConstructorInfo constructor = listType.GetConstructor(Type.EmptyTypes);

            DynamicMethod dynamicMethod = new DynamicMethod("CreateEntityList", returnType, Type.EmptyTypes);

            ILGenerator il = dynamicMethod.GetILGenerator();

            il.Emit(OpCodes.Newobj, constructor);
            // The cast always succeeds because List<T> implements IList.
            il.Emit(OpCodes.Castclass, returnType);
            il.Emit(OpCodes.Ret);

            // The delegate is cached so that each CreateEntityList call skips reflection.
            _createList = dynamicMethod.CreateDelegate(typeof(CreateListDelegate)) as CreateListDelegate;
        }

        void FillProperties()
        {
            _properties = new List<IPropertyAccessor>();
            _propertyDict = new Dictionary<string, IPropertyAccessor>();

            _identifierProperties = new List<string>();
            _identifierColumns = new List<string>();

            PropertyInfo[] properties = _typeMetadata.MappedClass.GetProperties();

            // Each property gets one accessor, shared by the list and the name dictionary.
            foreach (PropertyInfo info in properties)
            {
                var acc = new ReflectedPropertyAccessor(info);
                _properties.Add(acc);
                _propertyDict.Add(info.Name, acc);
            }
        }

        void FillPropertyAndColumns()
        {
            if (_typeMetadata.Assigned())
            {
                string[] propertyNames = _typeMetadata.PropertyNames;

                for (int i = 0; i < propertyNames.Length; i++)
                {
                    string[] columns = _typeMetadata.GetPropertyColumnNames(i);
                    // Properties mapped to no column are skipped.
                    if (columns.Length > 0)
                    {
                        IType propType = _typeMetadata.GetPropertyType(propertyNames[i]);

                        // Association properties are left out, so foreign-key columns are never
                        // paired with an entity-typed property.
                        if (propType is OneToOneType || propType is ManyToOneType)
                        {
                            continue;
                        }

                        IPropertyAccessor accessor = GetProperty(propertyNames[i]);

                        // Only the first column is recorded, so a property spanning columns A and
                        // B is reachable through A alone.
                        if (accessor.Assigned() && columns[0].Assigned())
                        {
                            _propertyColumnDict.Add(columns[0], accessor);
                            _columnNames.Add(columns[0]);
                            _propertyNames.Add(accessor.GetPropertyInfo().Name);
                        }
                    }
                }

                // The identifier is added after the other properties, so it comes last in
                // ColumnNames and PropertyNames.
                if (_typeMetadata.IdentifierPropertyName.Assigned())
                {
                    string column = _typeMetadata.KeyColumnNames[0];
                    string property = _typeMetadata.IdentifierPropertyName;

                    _propertyColumnDict.Add(column, GetProperty(property));
                    _columnNames.Add(column);
                    _propertyNames.Add(property);

                    _identifierColumns.Add(column);
                    _identifierProperties.Add(property);

                    if (_typeMetadata.IdentifierGenerator.Assigned() && !(_typeMetadata.IdentifierGenerator is global::NHibernate.Id.Assigned))
                    {
                        _generatedColumn = column;
                    }
                }
                else if (_typeMetadata.IdentifierType is EmbeddedComponentType)
                {
                    EmbeddedComponentType embeddedType = _typeMetadata.IdentifierType as EmbeddedComponentType;

                    for (int i = 0; i < embeddedType.PropertyNames.Length; i++)
                    {
                        string column = _typeMetadata.KeyColumnNames[i];
                        string property = embeddedType.PropertyNames[i];

                        _propertyColumnDict.Add(column, GetProperty(property));
                        _columnNames.Add(column);
                        _propertyNames.Add(property);

                        _identifierColumns.Add(column);
                        _identifierProperties.Add(property);
                    }
                }
            }
        }

        public string GetTableName
        {
            get
            {
                return _typeMetadata.TableName;
            }
        }

        /// <summary>
        /// Uses the persister's root table name, which for a subclass mapping is the table of the
        /// hierarchy's root class.
        /// </summary>
        public string FullTableName
        {
            get
            {
                return _typeMetadata.RootTableName;
            }
        }

        public IList CreateEntityList()
        {
            return _createList();
        }

        public string[] ColumnNames
        {
            get
            {
                // Returns a new array on each call, so changes made by the caller do not reach the
                // stored list.
                return _columnNames.ToArray();
            }
        }

        public string[] PropertyNames
        {
            get
            {
                return _propertyNames.ToArray();
            }
        }

        public string[] IdentifierProperties
        {
            get
            {
                return _identifierProperties.ToArray();
            }
        }

        public string[] IdentifierColumns
        {
            get
            {
                return _identifierColumns.ToArray();
            }
        }

        public string GeneratedColumn
        {
            get
            {
                return _generatedColumn;
            }
        }

        public Type EntityType
        {
            get
            {
                return _typeMetadata.MappedClass;
            }
        }

        public IPropertyAccessor[] GetProperties()
        {
            return _properties.ToArray();
        }

        public IPropertyAccessor GetProperty(string propertyName)
        {
            // Yields null for an unknown name instead of throwing; callers must check the result.
            IPropertyAccessor acc = null;
            _propertyDict.TryGetValue(propertyName, out acc);
            return acc;
        }

        public IPropertyAccessor GetPropertyWithColumnName(string columnName)
        {
            IPropertyAccessor acc = null;
            // The match is case-sensitive because the dictionary uses the default string comparer.
            _propertyColumnDict.TryGetValue(columnName, out acc);
            return acc;
        }
    }
}
