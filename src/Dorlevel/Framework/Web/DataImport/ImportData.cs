using System.Collections.Generic;

namespace Dorlevel.Framework.Web.DataImport
{
    /// <summary>
    /// The rows read from an uploaded Excel file for a data import (ImportIndex/ImportValidate views):
    /// the rows as model objects, the property each column maps to, and the cell validation results.
    /// </summary>
    public class ImportData
    {
        public ImportData()
        {
            Rows = new List<object>();
            ColumnMetas = new List<string>();
            ErrorList = new List<XlsCellValidation>();
        }

        public List<object> Rows { get; set; }

        public List<string> ColumnMetas { get; set; }

        public List<XlsCellValidation> ErrorList { get; set; }
    }

    /// <summary>
    /// Validation result of one cell of an imported sheet.
    /// </summary>
    public class XlsCellValidation
    {
        public XlsCellValidation(int rowIndex, int columnIndex, string text, string originalValue)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            Text = text;
            OriginalValue = originalValue;
        }

        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }

        public string Text { get; set; }

        public string OriginalValue { get; set; }
    }
}
