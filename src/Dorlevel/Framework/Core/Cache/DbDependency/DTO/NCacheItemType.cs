using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Dorlevel.Framework.Core.Cache.DbDependency.DTO
{
    [DataContract]
    public class NCacheItemType
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string[] KeyColumnNames { get; set; }

        [DataMember]
        public string[] Columns { get; set; }

        /// <summary>
        /// Columns ends up null rather than empty here, and KeyColumnNames holds a single empty
        /// string.
        /// </summary>
        public NCacheItemType()
            : this(String.Empty, String.Empty, null)
        { }

        public NCacheItemType(string tableName, string[] keyColumnNames, params string[] columns)
        {
            TableName = tableName;
            KeyColumnNames = keyColumnNames;
            Columns = columns;
        }

        /// <summary>
        /// A single key column is wrapped in a one-element array, so readers handle only the array
        /// form.
        /// </summary>
        public NCacheItemType(string tableName, string keyColumnName, params string[] columns)
        {
            TableName = tableName;
            KeyColumnNames = new string[] { keyColumnName };
            Columns = columns;
        }

      
    }
}
