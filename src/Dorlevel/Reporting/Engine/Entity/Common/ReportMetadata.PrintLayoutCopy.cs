using System;
namespace Dorlevel.Reporting.Engine.Entity.Common
{
    [Serializable]
    public class ReportMetadata
    {
        public ReportSource View { get; set; }
        public SqlStatement Sql { get; set; }
        public string PrintLayout { get; set; }
        public string PortraitLayout { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public PrintFormat PrintFormat { get; set; }


        /// <summary>
        /// PrintFormat is XmlIgnored, so XML carries this int instead. The setter casts without a
        /// range check, so 9 becomes an unnamed PrintFormat.
        /// </summary>
        public int PrintFormatInteger
        {
            get { return (int)PrintFormat; }
            set { PrintFormat = (PrintFormat)value; }
        }

        public QueryType QueryType { get; set; }

        public ColumnFilter[] Filters { get; set; }

        public ReportColumn[] SelectedColumns { get; set; }

        public ReportColumn[] OrphanSelectedColumns { get; set; }

        public ReportColumn[] OrphanQueryColumns { get; set; }
    }
}
