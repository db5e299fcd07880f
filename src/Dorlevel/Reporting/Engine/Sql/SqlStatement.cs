using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.Reporting.Engine.Sql
{
    /// <summary>
    /// Holds SQL text and a column list side by side; nothing here keeps them in sync.
    /// </summary>
    public class SqlStatement
    {
        public ReportColumn[] Columns { get; set; }

        public string Sql { get; set; }
    }
}
