using System;
using System.Linq;
using System.Reflection;
using System.Text;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.QueryGenerators
{
    /// <summary>
    /// Entity'nin attribute'larından (FieldName, IgnoreField, InsertIgnoreField, UpdateIgnoreField) select/insert/update cümlesi üretir.
    /// Parametre adları property adlarıdır (Dapper entity'nin kendisini parametre olarak alır).
    /// </summary>
    public static class SqlStatementGenerator
    {
        private const string KeyProperty = "Id";

        public static string Generate(object entity, SqlStatementType statementType, string tableName)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var properties = entity.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(IgnoreFieldAttribute), true))
                .ToList();

            var sql = new StringBuilder();
            switch (statementType)
            {
                case SqlStatementType.Select:
                    sql.Append("SELECT ");
                    sql.Append(string.Join(", ", properties.Select(p => "[" + ColumnName(p) + "] AS [" + p.Name + "]")));
                    sql.Append(" FROM ").Append(tableName).Append(' ');
                    break;
                case SqlStatementType.Insert:
                    var insertable = properties.Where(p => p.Name != KeyProperty && !p.IsDefined(typeof(InsertIgnoreFieldAttribute), true)).ToList();
                    sql.Append("INSERT INTO ").Append(tableName).Append(" (");
                    sql.Append(string.Join(", ", insertable.Select(p => "[" + ColumnName(p) + "]")));
                    sql.Append(") VALUES (");
                    sql.Append(string.Join(", ", insertable.Select(p => "@" + p.Name)));
                    sql.Append(");");
                    break;
                case SqlStatementType.Update:
                    var updatable = properties.Where(p => p.Name != KeyProperty && !p.IsDefined(typeof(UpdateIgnoreFieldAttribute), true)).ToList();
                    sql.Append("UPDATE ").Append(tableName).Append(" SET ");
                    sql.Append(string.Join(", ", updatable.Select(p => "[" + ColumnName(p) + "] = @" + p.Name)));
                    sql.Append(" WHERE [ID] = @").Append(KeyProperty).Append(';');
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(statementType));
            }

            return sql.ToString();
        }

        private static string ColumnName(PropertyInfo property)
        {
            var attribute = property.GetCustomAttributes(typeof(FieldNameAttribute), true).FirstOrDefault() as FieldNameAttribute;
            return attribute != null ? attribute.FieldName : property.Name;
        }
    }
}
