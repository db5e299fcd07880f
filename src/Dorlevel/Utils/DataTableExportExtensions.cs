using System;
using System.Data;
using OfficeOpenXml;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Tabloyu Excel (xlsx) dosyası olarak base64 metne çevirir (SQL sonucu görevinin eki, FILETYPE xlsx)
    /// </summary>
    public static class DataTableExportExtensions
    {
        public static string ExportAsBase64(this DataTable table)
        {
            if (table == null)
                return null;

            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add(string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
                sheet.Cells["A1"].LoadFromDataTable(table, true);
                return Convert.ToBase64String(package.GetAsByteArray());
            }
        }
    }
}
