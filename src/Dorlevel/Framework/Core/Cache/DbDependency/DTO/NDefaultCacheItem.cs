/*
 * Holds one data-reader row as a column-name to value map that the cache reads back by column
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

namespace Dorlevel.Framework.Core.Cache.DbDependency.DTO
{
    [DataContract]
    public class NDefaultCacheItem : INCacheItem
    {
        Dictionary<string, object> _columnValuePair = new Dictionary<string, object>();

        public object GetColumnValue(string columnName)
        {
            if (_columnValuePair != null && _columnValuePair.ContainsKey(columnName))
                return _columnValuePair[columnName];

            return null;
        }

        /// <summary>
        /// Database nulls come back as default(T); other values are cast directly, so T must match
        /// the stored type, e.g. a boxed int read as long throws InvalidCastException.
        /// </summary>
        public T GetColumnValue<T>(string columnName)
        {
            object value = GetColumnValue(columnName);
            if (value is DBNull)
                return default(T);
            return (T)value;
        }

        /// <summary>
        /// Uses Dictionary.Add, so a second call on the same item or a repeated column name throws
        /// ArgumentException.
        /// </summary>
        public void SetValues(IDataReader dr)
        {
            String columnName = null;
            object columnValue = null;

            for (int i = 0; i < dr.FieldCount; i++)
            {
                columnName = dr.GetName(i);
                columnValue = dr[i];
                _columnValuePair.Add(columnName, columnValue);
            }
        }
    }
}
