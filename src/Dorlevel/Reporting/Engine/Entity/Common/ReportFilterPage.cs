using System;
using Dorlevel.Reporting.Contracts;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Serializable because ReportMetadata.FilterPages holds these and is itself marked
    /// Serializable.
    /// </summary>
    [Serializable]
    public class ReportFilterPage
    {
        public string Name { get; set; }
        public string Header { get; set; }
        public string ViewName { get; set; }
    }
}
