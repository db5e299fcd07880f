using System;
using System.Xml.Serialization;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    [Serializable]
    public class SelectColumn
    {
        [XmlElement("columnId")]
        public String ColumnId { get; set; }

        [XmlElement("display")]
        public String Display { get; set; }

        [XmlElement("sum")]
        public bool Sum { get; set; }

        [XmlElement("hidden")]
        public bool IsHidden { get; set; }

        /// <summary>
        /// Excluded from XML, so this must be assigned after deserialization; IsNumeric and
        /// IsFloatingPoint dereference it and throw while it is null.
        /// </summary>
        [XmlIgnore]
        public ReportColumn Column { get; set; }

        public bool IsNumeric()
        {
            // Matching is exact and case-sensitive; any other type name, including null, counts as
            // non-numeric.
            if (Column.Type == "Float" ||
                Column.Type == "Double" ||
                Column.Type == "Decimal" ||
                Column.Type == "Int32" ||
                Column.Type == "Int16" ||
                Column.Type == "Int64" ||
                Column.Type == "Byte")
            {
                return true;
            }
            return false;
        }

        public bool IsFloatingPoint()
        {
            if (Column.Type == "Float" ||
                Column.Type == "Double" ||
                Column.Type == "Decimal")
            {
                return true;
            }
            return false;
        }
    }

}
