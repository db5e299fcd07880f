using System;
using System.Xml.Serialization;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Bir rapor kolonu için sıralama sınıfı
    /// </summary>
    [Serializable]
    public class ColumnOrder
    {
        /// <summary>
        /// Raporu alırken hangi parametre ile alınacak, örn name
        /// </summary>
        public string ColumnId { get; set; }
        
        /// <summary>
        /// Gruplama yapılacak mı
        /// </summary>
        public bool Group { get; set; }

        /// <summary>
        /// ASC, DESC
        /// </summary>
        public OrderDirection Direction { get; set; }

        /// <summary>
        /// ASC, DESC
        /// </summary>
        public string DirectionAsString
        {
            get { return Direction.ToString(); }
        }

        /// <summary>
        /// ASC --> ASC, DESC --> DESC
        /// </summary>
        public string DirectionAsSql
        {
            get { if(Direction == OrderDirection.Ascending) return "ASC"; return "DESC";  }
        }

        /// <summary>
        /// Evrak_Tipi Desc gibi
        /// </summary>
        public string AsSql
        {
            get 
            {
                if (Column == null)
                    return "";

                return Column.Name + " " + DirectionAsSql; 
            }
        }

        /// <summary>
        /// FK için, 30001 --> 4 gibi
        /// </summary>
        [XmlIgnore]
        public ReportColumn Column { get; set; }

        public bool IsNumeric()
        {
            if (Column.Type == "Float" ||
                Column.Type == "Double" ||
                Column.Type == "Decimal" ||
                Column.Type == "Int32" ||
                Column.Type == "Int16" ||
                Column.Type == "Int64" ||
                Column.Type == "Byte"
                 )
                return true;

            return false;
        }
    }
}
