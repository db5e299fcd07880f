using System;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Holds only Id, Name and Description of a report.
    /// </summary>
    public class ReportSearchEntity
    {
        public Int64 Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

    }
}
