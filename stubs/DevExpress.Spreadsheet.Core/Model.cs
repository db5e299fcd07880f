// Stand-in for DevExpress Spreadsheet's inner document model and DevExpress.Office.Utils (not served by NuGet): the sheets
// with their query tables, which 047's OfficeApiHelper reads from Workbook.Model.
using System.Collections.Generic;

namespace DevExpress.XtraSpreadsheet.Model
{
    public class QueryTable
    {
        public QueryTable(string name) { Name = name; }

        public string Name { get; }
    }

    public class Worksheet
    {
        public Worksheet(string name, List<QueryTable> queryTables)
        {
            Name = name;
            QueryTables = queryTables;
        }

        public string Name { get; }
        public IEnumerable<QueryTable> QueryTables { get; }
    }

    public class DocumentModel
    {
        public DocumentModel(List<Worksheet> sheets) { Sheets = sheets; }

        public IEnumerable<Worksheet> Sheets { get; }
    }
}

namespace DevExpress.Office.Utils
{
    // 047 imports this namespace; none of its types is called.
    internal static class NamespaceMarker { }
}
