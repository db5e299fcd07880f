using System;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Describes one column the report source offers. The NDisplayName attributes label it in the
    /// designer.
    /// </summary>
    [Serializable]
    public class ReportColumn
    {
        /// <summary>
        /// Sütunu temsil eden nesnenin kimligi
        /// </summary>
        public string Id { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// Sütunun adı
        /// </summary>
        [NDisplayName(LangCommon.QueryField)]
        public string Name { get; set; }
        [NDisplayName(LangCommon.ShownName)]
        public string UserDefinedName { get; set; }
        /// <summary>
        /// Sütunun görüntüsü
        /// </summary>
        public string Display { get; set; }
        /// <summary>
        /// Sütunun veri tipi
        /// </summary>
        public string Type { get; set; }
        [NDisplayName(LangCommon.ColumnType)]
        public string TypeKey { get; set; }
        [NDisplayName(LangCommon.Description)]
        public string Description { get; set; }

        /// <summary>
        /// Bağlı olduğu tablonun adı
        /// </summary>
        public string Table { get; set; }

        /// <summary>
        /// False for null, empty, or the "__Default__" marker, which counts as no type key.
        /// </summary>
        public bool HasTypeKey
        {
            get
            {
                if (String.IsNullOrEmpty(TypeKey) || TypeKey == "__Default__")
                    return false;
                else
                    return true;
            }
        }

        [NDisplayName(LangCommon.Required)]
        public bool Required { get; set; }
        [NDisplayName(LangCommon.PackageInfo)]
        public string PackageInfo { get; set; }
        
        [NDisplayName(LangCommon.NDSType)]
        public string NDSType { get; set; }
        [NDisplayName(LangCommon.ColumnDBName)]
        public string ColumnDBName { get; set; }
        [NDisplayName(LangCommon.NotSelectable)]
        public bool NotSelectable { get; set; }
        [NDisplayName(LangCommon.NotFilterable)]
        public bool NotFilterable { get; set; }
        [NDisplayName(LangCommon.NotSortable)]
        public bool NotSortable { get; set; }

        /// <summary>
        /// Gerçek sorguda kullanılacak sütunun tanımı
        /// </summary>
        [XmlIgnore]
        public string DisplayExpression { get; set; }
    }
}
