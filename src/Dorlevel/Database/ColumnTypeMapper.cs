using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dorlevel.Database
{
    public class ColumnAttributeTypeMapper<T> : FallbackTypeMapper
    {
        public static readonly string ColumnAttributeName = "ColumnAttribute";

        /// <summary>
        /// Mappers are tried in this order: a property whose ColumnAttribute name matches the
        /// column wins, otherwise Dapper's default name matching is used.
        /// </summary>
        public ColumnAttributeTypeMapper() : base(new SqlMapper.ITypeMap[]
        {
        new CustomPropertyTypeMap(typeof(T),(type, colName) => SelectProperty(type,colName)),
        new DefaultTypeMap(typeof(T))
        })
        {
        }

        /// <summary>
        /// Unlike SelectProperty, this accepts only this ColumnAttribute type and does not require
        /// the property to have a setter.
        /// </summary>
        public static PropertyInfo SelectProperties(Type type, string colName)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
           .FirstOrDefault(
           p => p.GetCustomAttributes(typeof(ColumnAttribute), false)
            .Any(attr => ((ColumnAttribute)attr).Name.ToLower() == colName.ToLower()
           ));
        }

        /// <summary>
        /// Matches any attribute whose type is named ColumnAttribute and has a Name property, so a
        /// same-named attribute from another namespace also counts. Names are compared
        /// case-insensitively. Only properties with a setter, private included, are returned.
        /// </summary>
        private static PropertyInfo SelectProperty(Type type,string columnName)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
           .FirstOrDefault(prop => prop.GetCustomAttributes(false).Any(attr => attr.GetType().Name == ColumnAttributeName &&
           attr.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Any(f=> f.Name == "Name" && f.GetValue(attr).ToString().ToLower() == columnName.ToLower())
           )
           && ((prop.DeclaringType == type) ? prop.GetSetMethod(true) : prop.DeclaringType.GetProperty(prop.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetSetMethod(true)) != null);      
        }
    }

    /// <summary>
    /// AllowMultiple lets one property answer to several column names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
        public ColumnAttribute()
        {

        }
        public ColumnAttribute(string Name)
        {
            this.Name = Name;
        }
    }

    public class FallbackTypeMapper : SqlMapper.ITypeMap
    {
        private readonly IEnumerable<SqlMapper.ITypeMap> _mappers;

        public FallbackTypeMapper(IEnumerable<SqlMapper.ITypeMap> mappers)
        {
            _mappers = mappers;
        }

        /// <summary>
        /// Asks each mapper in order and returns the first non-null answer. NotImplementedException
        /// counts as no answer, so the chain continues. Returns null when no mapper answers.
        /// </summary>
        public ConstructorInfo FindConstructor(string[] names, Type[] types)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    ConstructorInfo result = mapper.FindConstructor(names, types);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Exceptions from a mapper are not caught here, unlike the other lookups.
        /// </summary>
        public ConstructorInfo FindExplicitConstructor()
            => _mappers
                .Select(mapper => mapper.FindExplicitConstructor())
                .FirstOrDefault(result => result != null);

        public SqlMapper.IMemberMap GetConstructorParameter(ConstructorInfo constructor, string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    SqlMapper.IMemberMap result = mapper.GetConstructorParameter(constructor, columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        public SqlMapper.IMemberMap GetMember(string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    SqlMapper.IMemberMap result = mapper.GetMember(columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }
    }
}
