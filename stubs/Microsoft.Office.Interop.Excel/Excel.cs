// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel; Excel is not installed here): a plain stand-in.
// Starting Excel fails as it does on a machine without Excel (COM class not registered); the types carry the members the code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPivotTableSourceType { xlDatabase = 1, xlExternal = 2, xlConsolidation = 3, xlScenario = 4, xlPivotTable = -4148 }
    public enum XlCmdType { xlCmdCube = 1, xlCmdSql = 2, xlCmdTable = 3, xlCmdDefault = 4, xlCmdList = 5 }

    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        bool DisplayAlerts { get; set; }
        bool Visible { get; set; }
        void Quit();
        object Run(object Macro, params object[] args);
        bool RegisterXLL(string Filename);
        void CalculateFull();
    }

    /// <summary>Excel's application object: creating it fails as on a machine without Excel (class not registered).</summary>
    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Retrieving the COM class factory for component with CLSID {00024500-0000-0000-C000-000000000046} failed due to the following error: 80040154 Class not registered.", unchecked((int)0x80040154));
        }
        public Application Application => this;
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool DisplayAlerts { get; set; } = true;
        public bool Visible { get; set; }
        public void Quit() { }
        public object Run(object Macro, params object[] args) => null;
        public bool RegisterXLL(string Filename) => false;
        public void CalculateFull() { }
    }

    public class Workbooks : IEnumerable
    {
        readonly List<Workbook> open = new List<Workbook>();
        public int Count => open.Count;
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null,
            object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            throw new COMException("Excel is not available to open " + Filename);
        }
        public IEnumerator GetEnumerator() => open.GetEnumerator();
    }

    public class _Workbook
    {
        public Application Application { get; protected set; }
        public string Name { get; protected set; }
        public string FullName { get; protected set; }
        public Sheets Worksheets { get; } = new Sheets();
        public Sheets Sheets => Worksheets;
        public dynamic CustomDocumentProperties { get; } = new DocumentProperties();
        public dynamic BuiltinDocumentProperties { get; } = new DocumentProperties();
        public void Save() { }
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { }
    }

    public class Workbook : _Workbook { }

    public class Sheets : IEnumerable
    {
        readonly List<Worksheet> sheets = new List<Worksheet>();
        public int Count => sheets.Count;
        public dynamic this[object index] => index is int i ? sheets[i - 1] : sheets.Find(s => s.Name == Convert.ToString(index));
        public IEnumerator GetEnumerator() => sheets.GetEnumerator();
    }

    public class _Worksheet
    {
        public string Name { get; set; }
        public Range UsedRange { get; } = new Range();
        public QueryTables QueryTables { get; } = new QueryTables();
        readonly PivotTables pivotTables = new PivotTables();
        public object PivotTables(object Index = null) => pivotTables;
    }

    public class Worksheet : _Worksheet { }

    public class Range
    {
        public object Value2 { get; set; }
        public int ListHeaderRows { get; set; }
    }

    public class PivotCache
    {
        public XlPivotTableSourceType SourceType { get; set; }
        public object Connection { get; set; }
        public bool MaintainConnection { get; set; }
        public void Refresh() { }
    }

    public class PivotTable
    {
        readonly PivotCache cache = new PivotCache();
        public PivotCache PivotCache() => cache;
    }

    public class PivotTables : IEnumerable
    {
        readonly List<PivotTable> items = new List<PivotTable>();
        public int Count => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class QueryTable
    {
        public XlCmdType CommandType { get; set; }
        public bool Refresh(object BackgroundQuery = null) => true;
    }

    public class QueryTables : IEnumerable
    {
        readonly List<QueryTable> items = new List<QueryTable>();
        public int Count => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
