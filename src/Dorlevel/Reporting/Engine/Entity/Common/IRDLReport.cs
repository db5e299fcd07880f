using Dorlevel.Framework.Entity.Common;
using System;
using System.Xml.Serialization;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public interface IRDLReport
    {
        Int64 Id { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        RDLReportInput ReportInput { get; set; }

        Int64 DesignId { get; set; }

        Int64 ReportTypeId { get; set; }

        /// <summary>
        /// XmlIgnore leaves Design out of XML, so after a round-trip only DesignId still links the
        /// report to its design.
        /// </summary>
        [XmlIgnore]
        IReportDesign Design { get; set; }

        YesNoEnum DefaultVersion { get; set; }

        YesNoEnum SystemVersion { get; set; }

        bool FilterByBranch { get; set; }
    }
}
