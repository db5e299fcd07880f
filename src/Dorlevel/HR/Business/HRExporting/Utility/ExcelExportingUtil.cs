using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.HRExporting;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Dorlevel.HR.Business.HRExporting.Utility
{
    public class ExcelExportingUtil
    {

        /// <summary>
        /// Builds one worksheet per entry in dto.Worksheets and returns the saved workbook as a
        /// stream. The package is disposed here, but the returned stream is separate from it, so
        /// the caller must dispose the stream.
        /// </summary>
        public static MemoryStream GenerateExcelAsStream(ExcelDTO dto)
        {
            var excel = new ExcelPackage();
            try
            {
                excel.Workbook.Properties.Author = dto.Author;
                excel.Workbook.Properties.Title = dto.DocumentTitle;

                var sheetIndex = 1;
                foreach (var sheet in dto.Worksheets)
                {
                    // Each sheet is added under a positional name such as "sheet_2" and fetched
                    // back by that name. It is renamed only when the DTO gives a name, so unnamed
                    // sheets keep the positional one.
                    excel.Workbook.Worksheets.Add("sheet_" + sheetIndex);
                    var ws = excel.Workbook.Worksheets["sheet_" + sheetIndex];
                    if (!string.IsNullOrEmpty(sheet.Name))
                    {
                        ws.Name = sheet.Name;
                    }
                    ws.Cells.Style.Font.Size = sheet.FontSize;
                    ws.Cells.Style.Font.Name = sheet.FontName;


                    var rowIndex = 1;

                    if (!string.IsNullOrWhiteSpace(sheet.HeaderTitle))
                    {
                        ws.Cells[1, 1].Value = sheet.HeaderTitle;
                        // The title row is merged across exactly as many columns as the data table
                        // has, so it spans the data below it.
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Merge = true;
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Style.Font.Bold = true;
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        rowIndex++;
                    }

                    // rowIndex ends up pointing at the last row already used, because CreateData
                    // advances it before writing each row. With a title and no column titles, 2
                    // becomes 1 and data starts at row 2. With neither, 1 becomes 0 and data
                    // starts at row 1.
                    if (sheet.ShowColumnTitles)
                        CreateHeader(ws, ref rowIndex, sheet.Data);
                    else
                        rowIndex--;
                    CreateData(ws, ref rowIndex, sheet.Data);
                    sheetIndex++;
                }


                if (!string.IsNullOrWhiteSpace(dto.FilePassword))
                {
                    excel.Workbook.Protection.SetPassword(dto.FilePassword);
                }

                var stream = new MemoryStream();
                excel.SaveAs(stream);
                // Rewinds the stream after SaveAs so callers read the file from its first byte.
                stream.Position = 0;
                return stream;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                excel.Dispose();
            }
        }

        /// <summary>
        /// Same layout rules as GenerateExcelAsStream, but returns the bytes, so nothing needs
        /// disposing by the caller.
        /// </summary>
        public static byte[] GenerateExcelAsByteArray(ExcelDTO dto)
        {
            var excel = new ExcelPackage();
            try
            {
                excel.Workbook.Properties.Author = dto.Author;
                excel.Workbook.Properties.Title = dto.DocumentTitle;

                var sheetIndex = 1;
                foreach (var sheet in dto.Worksheets)
                {
                    excel.Workbook.Worksheets.Add("sheet_" + sheetIndex);
                    var ws = excel.Workbook.Worksheets["sheet_" + sheetIndex];
                    if (!string.IsNullOrEmpty(sheet.Name))
                    {
                        ws.Name = sheet.Name;
                    }
                    ws.Cells.Style.Font.Size = sheet.FontSize;
                    ws.Cells.Style.Font.Name = sheet.FontName;


                    var rowIndex = 1;

                    if (!string.IsNullOrWhiteSpace(sheet.HeaderTitle))
                    {
                        ws.Cells[1, 1].Value = sheet.HeaderTitle;
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Merge = true;
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Style.Font.Bold = true;
                        ws.Cells[1, 1, 1, sheet.Data.Columns.Count].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        rowIndex++;
                    }

                    if (sheet.ShowColumnTitles)
                        CreateHeader(ws, ref rowIndex, sheet.Data);
                    else
                        rowIndex--;
                    CreateData(ws, ref rowIndex, sheet.Data);
                    sheetIndex++;
                }

                if (!string.IsNullOrWhiteSpace(dto.FilePassword))
                {
                    excel.Workbook.Protection.SetPassword(dto.FilePassword);
                }
                return excel.GetAsByteArray();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                excel.Dispose();
            }
        }

        /// <summary>
        /// Wraps the contents in a single worksheet. No name or header title is set here, so the
        /// sheet is named by position.
        /// </summary>
        public static ExcelDTO ConvertToExcelDTO(SpreadSheetDTO spreadSheetDto)
        {
            var ws = new ExcelDTO();

            ws.DocumentTitle = spreadSheetDto.FileName;
            ws.Worksheets = new List<WorksheetDTO>();

            var wsDtoTemp = new WorksheetDTO();
            wsDtoTemp.Data = ConvertToDataTable(spreadSheetDto.Contents);

            ws.Worksheets.Add(wsDtoTemp);

            return ws;
        }

        /// <summary>
        /// Row 0 of contents supplies the column names. Because the row loop also starts at 0, that
        /// row is also written as the first data row. Duplicate names make Columns.Add throw. An
        /// array with columns but no rows throws when the names are read.
        /// </summary>
        public static DataTable ConvertToDataTable(string[,] contents)
        {
            var dt = new DataTable();
            for (int i = 0; i < contents.GetLength(1); i++)
            {
                dt.Columns.Add(contents[0, i]);
            }

            for (int row = 0; row < contents.GetLength(0); row++)
            {
                var dr = dt.NewRow();
                var colInc = 0;

                foreach (DataColumn column in dt.Columns)
                {
                    dr[column.ToString()] = contents[row, colInc++];
                }

                dt.Rows.Add(dr);
            }

            return dt;
        }

        private static ExcelWorksheet CreateWorksheet(ExcelPackage p, WorksheetDTO sheet)
        {
            p.Workbook.Worksheets.Add(sheet.Name);

            var ws = p.Workbook.Worksheets[sheet.Name];
            ws.Name = sheet.Name;
            ws.Cells.Style.Font.Size = sheet.FontSize;
            ws.Cells.Style.Font.Name = sheet.FontName;

            return ws;
        }

        /// <summary>
        /// Columns are 1-based. rowIndex is incremented before each data row and is left on the
        /// last row written.
        /// </summary>
        private static void CreateData(ExcelWorksheet ws, ref int rowIndex, DataTable dt)
        {
            var colIndex = 0;
            foreach (DataRow dr in dt.Rows)
            {
                colIndex = 1;
                rowIndex++;

                foreach (DataColumn dc in dt.Columns)
                {
                    var cell = ws.Cells[rowIndex, colIndex];

                    ws.Column(colIndex).AutoFit();

                    //Set Value
                    cell.Value = dr[dc.ColumnName];

                    colIndex++;
                }
            }
        }

        /// <summary>
        /// Writes the column titles on rowIndex without advancing it, so the pre-increment in
        /// CreateData places the data on the next row.
        /// </summary>
        private static void CreateHeader(ExcelWorksheet ws, ref int rowIndex, DataTable dt)
        {
            int colIndex = 1;
            foreach (DataColumn dc in dt.Columns)
            {
                var cell = ws.Cells[rowIndex, colIndex];

                var border = cell.Style.Border;
                border.Top.Style =
                    border.Left.Style =
                    border.Right.Style = ExcelBorderStyle.Thin;

                border.Bottom.Style = ExcelBorderStyle.Medium;

                //Set Value
                cell.Value = dc.ColumnName;
                colIndex++;
            }
        }
    }
}
