using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public interface IReportDesign
    {
        Int64 Id { get; set; }

        [NDisplayName(LangCommon.ReportName)]
        string Name { get; set; }
        ReportMetadata ReportMetadata { get; set; }

        [NDisplayName(LangCommon.ReportDescription)]
        string ReportDescription { get; set; }
        /// <summary>
        /// Nullable, so null (unset) is distinct from false, and readers must handle all three
        /// states.
        /// </summary>
        bool? IsStandartReport { get; set; }
        /// <summary>
        /// Same three-state rule as IsStandartReport.
        /// </summary>
        bool? AllowEdit { get; set; }
    }
}
