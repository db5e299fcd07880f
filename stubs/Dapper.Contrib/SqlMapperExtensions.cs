// Stand-in for Dapper.Contrib (not served by the registry here): Get/GetAll/Insert/Update/Delete of a [Table] class by its [Key], through Dapper.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }

        public string Name { get; set; }
    }

    /// <summary>A key the database generates.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    /// <summary>A key the caller sets.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class WriteAttribute : Attribute
    {
        public WriteAttribute(bool write)
        {
            Write = write;
        }

        public bool Write { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ComputedAttribute : Attribute
    {
    }

    public static class SqlMapperExtensions
    {
        public delegate string TableNameMapperDelegate(Type type);

        /// <summary>When set, gives the table name of a type instead of its [Table] attribute.</summary>
        public static TableNameMapperDelegate TableNameMapper;

        private static readonly ConcurrentDictionary<Type, string> TableNames = new ConcurrentDictionary<Type, string>();

        private static string GetTableName(Type type)
        {
            if (TableNameMapper != null)
                return TableNameMapper(type);
            return TableNames.GetOrAdd(type, t =>
            {
                var table = t.GetCustomAttributes(true).OfType<TableAttribute>().FirstOrDefault();
                if (table != null)
                    return table.Name;
                var name = t.Name + "s";
                if (t.IsInterface && name.StartsWith("I"))
                    name = name.Substring(1);
                return name;
            });
        }

        private static List<PropertyInfo> Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToList();
        }

        private static bool Has<TAttribute>(PropertyInfo property) where TAttribute : Attribute
        {
            return property.GetCustomAttributes(true).OfType<TAttribute>().Any();
        }

        private static List<PropertyInfo> KeyProperties(Type type, out bool generated)
        {
            var all = Properties(type);
            var keys = all.Where(Has<KeyAttribute>).ToList();
            generated = true;
            if (keys.Count == 0)
            {
                keys = all.Where(Has<ExplicitKeyAttribute>).ToList();
                generated = keys.Count == 0;
            }
            if (keys.Count == 0)
                keys = all.Where(p => string.Equals(p.Name, "id", StringComparison.OrdinalIgnoreCase)).ToList();
            if (keys.Count == 0)
                throw new DataException(type.Name + " has no [Key], [ExplicitKey] or Id property");
            return keys;
        }

        private static List<PropertyInfo> WritableProperties(Type type)
        {
            return Properties(type).Where(p => p.CanWrite && !Has<ComputedAttribute>(p)
                && !p.GetCustomAttributes(true).OfType<WriteAttribute>().Any(w => !w.Write)).ToList();
        }

        public static T Get<T>(this IDbConnection connection, dynamic id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            bool generated;
            var key = KeyProperties(typeof(T), out generated)[0];
            var sql = "select * from " + GetTableName(typeof(T)) + " where " + key.Name + " = @id";
            var parameters = new DynamicParameters();
            parameters.Add("@id", (object)id);
            return connection.Query<T>(sql, parameters, transaction, true, commandTimeout).FirstOrDefault();
        }

        public static IEnumerable<T> GetAll<T>(this IDbConnection connection, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return connection.Query<T>("select * from " + GetTableName(typeof(T)), null, transaction, true, commandTimeout);
        }

        /// <summary>Inserts the entity; returns the generated key (or the number of rows when the key is the caller's).</summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            bool generated;
            var keys = KeyProperties(type, out generated);
            var columns = WritableProperties(type).Where(p => !(generated && keys.Contains(p))).ToList();
            var sql = "insert into " + GetTableName(type) + " (" + string.Join(", ", columns.Select(p => p.Name)) + ") values ("
                + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")";
            if (!generated)
                return connection.Execute(sql, entityToInsert, transaction, commandTimeout);

            var provider = connection.GetType().Name;
            object id;
            if (provider.StartsWith("Npgsql"))
                id = connection.ExecuteScalar(sql + " returning " + keys[0].Name, entityToInsert, transaction, commandTimeout);
            else if (provider.StartsWith("Sql"))
                id = connection.ExecuteScalar(sql + "; select cast(scope_identity() as bigint)", entityToInsert, transaction, commandTimeout);
            else
                return connection.Execute(sql, entityToInsert, transaction, commandTimeout);

            if (id == null || id is DBNull)
                return 0;
            var keyType = Nullable.GetUnderlyingType(keys[0].PropertyType) ?? keys[0].PropertyType;
            if (keys[0].CanWrite)
                keys[0].SetValue(entityToInsert, Convert.ChangeType(id, keyType), null);
            return Convert.ToInt64(id);
        }

        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            bool generated;
            var keys = KeyProperties(type, out generated);
            var columns = WritableProperties(type).Where(p => !keys.Contains(p)).ToList();
            var sql = "update " + GetTableName(type) + " set " + string.Join(", ", columns.Select(p => p.Name + " = @" + p.Name))
                + " where " + string.Join(" and ", keys.Select(p => p.Name + " = @" + p.Name));
            return connection.Execute(sql, entityToUpdate, transaction, commandTimeout) > 0;
        }

        public static bool Delete<T>(this IDbConnection connection, T entityToDelete, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            if (entityToDelete == null)
                throw new ArgumentException("Cannot Delete null Object", "entityToDelete");
            var type = typeof(T);
            bool generated;
            var keys = KeyProperties(type, out generated);
            var sql = "delete from " + GetTableName(type) + " where " + string.Join(" and ", keys.Select(p => p.Name + " = @" + p.Name));
            return connection.Execute(sql, entityToDelete, transaction, commandTimeout) > 0;
        }
    }
}
