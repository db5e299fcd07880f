using System;
using System.Xml.Serialization;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Bir rapor kolonu için filtre sınıfı
    /// </summary>
    [Serializable]
    public class ColumnFilter
    {
        /// <summary>
        /// Raporu alırken hangi parametre ile alınacak, örn customerCode
        /// </summary>
        public string ColumnId { get; set; }

        /// <summary>
        /// =, >, <, <=
        /// </summary>
        public ColumnOperator Operator { get; set; }

        /// <summary>
        /// = > < <=
        /// </summary>
        public string OperatorAsString
        {
            get
            {
                // Gives the enum member name rather than a symbol; an undefined value comes out as
                // its number. Having no setter, XmlSerializer leaves it out.
                return Operator.ToString();
            }
        }

        /// <summary>
        /// Opsiyonel, Kullanıcı değer yazacağına code girer. Örnek Customer
        /// </summary>
        public string Value1Code { get; set; }

        /// <summary>
        /// Opsiyonel, Kullanıcı değer yazacağına code girer. Örnek Customer
        /// </summary>
        public string Value2Code { get; set; }
        
        /// <summary>
        /// Rapora gönderilecek, normal string
        /// </summary>
        public string Value1 { get; set; }
        
        /// <summary>
        /// Rapora gönderilecek, normal string
        /// </summary>
        public string Value2 { get; set; }

        /// <summary>
        /// Opsiyonel, Value ile tutarlı ID gönderilir. Örnek 30001
        /// </summary>
        [XmlIgnore]
        public string Value1Id
        {
            // Value1Id and Value1Code share one storage, so setting either changes both. XmlIgnore
            // keeps the value from being written twice in XML.
            get { return Value1Code; }
            set { Value1Code = value; }
        }

        /// <summary>
        /// Opsiyonel, Value ile tutarlı ID gönderilir. Örnek 30001
        /// </summary>
        [XmlIgnore]
        public string Value2Id
        {
            // Same alias for Value2Code, also written to XML only once.
            get { return Value2Code; }
            set { Value2Code = value; }
        }

        /// <summary>
        /// FK için, 30001 --> 4 gibi
        /// </summary>
        [XmlIgnore]
        public ReportColumn Column { get; set; }

    }
}
