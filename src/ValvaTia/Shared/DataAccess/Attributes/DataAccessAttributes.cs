using System;

namespace ValvaTia.Shared.DataAccess.Attributes
{
    /// <summary>
    /// Entity'nin veritabanındaki tablo adı.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    /// <summary>
    /// Property'nin veritabanındaki kolon adı (yoksa property adı kullanılır).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class FieldNameAttribute : Attribute
    {
        public FieldNameAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }

    /// <summary>
    /// Property insert cümlesine alınmaz.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class InsertIgnoreFieldAttribute : Attribute
    {
    }

    /// <summary>
    /// Property update cümlesine alınmaz.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class UpdateIgnoreFieldAttribute : Attribute
    {
    }

    /// <summary>
    /// Property hiçbir sql cümlesine alınmaz (veritabanında kolonu yoktur).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class IgnoreFieldAttribute : Attribute
    {
    }
}
