using System.Xml.Serialization;
using Dorlevel.Reporting.Engine.RDL.Common;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// With no trailing fields, params leaves RcReportFields as an empty array, not null.
    /// </summary>
    public class HierarchicalInfo
    {
        public RCReportField ChildField { get; set; }
        public RCReportField ParentField { get; set; }
        public RCReportField[] RcReportFields { get; set; }

        public HierarchicalInfo(RCReportField childField, RCReportField parentField, params RCReportField[] reportFields )
        {
            RcReportFields = reportFields;
            ChildField = childField;
            ParentField = parentField;
        }
    }
	public abstract class NamedObject
	{
		[XmlAttribute]
		public string Name;
	}

	public class Field : NamedObject
	{
		/// <summary>
		/// Order fixes serialization: DataField is written first, then TypeName in the report
		/// designer namespace.
		/// </summary>
		[XmlElement(Order = 0)]
		public string DataField;

		[XmlElement(Namespace = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner", Order = 1)]
		public string TypeName;
	}
}
