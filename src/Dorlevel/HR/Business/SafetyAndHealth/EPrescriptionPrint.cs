/*
 * Builds an A4 e-prescription PDF in memory from four DataTables. ExportDataTableToPdf writes a
 * centred title, today's date, a rule and a two-cell header. The header reads fixed column
 * positions from the first row of the employee and prescription tables, and enum codes are turned
 * into text through NLanguageResource.Translate. It then appends a diagnosis table and a medicine
 * table. Both are built by AddTableColums, which writes column names as the header row, and
 * AddTableRows, which writes every value with ToString. The document and writer are closed before
 * the stream is returned.
 */
using System.Data;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    using Document = iTextSharp.text.Document;

    public class EPrescriptionPrintBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Export Data to PDF from data Tables.
        /// </summary> 
        /// <returns>PDF Stream</returns> 
        public static MemoryStream ExportDataTableToPdf(DataTable medicineDT, DataTable diagnosisDT, DataTable prescirptionDT, DataTable employeeDT, string strHeader)
        {
            MemoryStream mStream = new MemoryStream();
            Document pdfDoc = new Document();
            pdfDoc.SetPageSize(PageSize.A4);
            PdfWriter pdfWriter = PdfWriter.GetInstance(pdfDoc, mStream);
            // Content can only be added after Open; the page size was set before it so the first
            // page is A4.
            pdfDoc.Open();
            //HEADER TITLE
            BaseFont baseFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\cour.ttf", BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            var titleFont = new Font(baseFont, 14.0f, Font.BOLD, BaseColor.Black);
            Paragraph pTitle = new Paragraph();
            pTitle.Alignment = Element.ALIGN_CENTER;
            pTitle.Add(new Chunk(strHeader.ToUpper(), titleFont));
            pdfDoc.Add(pTitle);

            //HEADER DATE
            Paragraph pDate = new Paragraph();
            var dateFont = new Font(baseFont, 8.0f, Font.ITALIC, BaseColor.Black);
            pDate.Alignment = Element.ALIGN_RIGHT;
            // The date comes from the clock at export time in the current culture's short format,
            // not from the prescription data.
            pDate.Add(new Chunk("\nTarih : " + System.DateTime.Now.ToShortDateString(), dateFont));
            pdfDoc.Add(pDate);

            //Line
            Paragraph p = new Paragraph(new Chunk(new LineSeparator(0F, 100F, BaseColor.Black, Element.ALIGN_LEFT, 1)));
            pdfDoc.Add(p);

            //HEADER TABLE (EMPLOYEE - PRESCRIPTION)
            var writeFont = new Font(baseFont, 9.0f, Font.BOLD, BaseColor.Black);
            //PdfPTable Class constructor takes the total no.of columns in
            //pdf table
            PdfPTable headerTableDTO = new PdfPTable(2);
            headerTableDTO.TotalWidth = 500f;
            headerTableDTO.LockedWidth = true;
            headerTableDTO.DefaultCell.Border = 0;
            // A value of 1 centres the table on the page.
            headerTableDTO.HorizontalAlignment = 1;

            PdfPCell _PdfPCellEmployee = new PdfPCell();
            _PdfPCellEmployee.BackgroundColor = BaseColor.White;
            // employeeDT must have at least one row with columns 0 to 2, or the indexer throws.
            _PdfPCellEmployee.AddElement(new Chunk("TC Kimlik No : " + employeeDT.Rows[0][0].ToString(), writeFont));
            _PdfPCellEmployee.AddElement(new Chunk("Adı Soyadı : " + employeeDT.Rows[0][1].ToString(), writeFont));
            _PdfPCellEmployee.AddElement(new Chunk("Cinsiyet: " + employeeDT.Rows[0][2].ToString(), writeFont));
            // prescirptionDT must have at least one row; columns 3 and 4 go to the employee cell
            // while 0, 1, 2, 5 and 6 fill the prescription cell.
            _PdfPCellEmployee.AddElement(new Chunk("Protokol No : " + prescirptionDT.Rows[0][3].ToString(), writeFont));
            _PdfPCellEmployee.AddElement(new Chunk("Takip No : " + prescirptionDT.Rows[0][4].ToString(), writeFont));
            _PdfPCellEmployee.BorderColor = BaseColor.White;
            headerTableDTO.AddCell(_PdfPCellEmployee);

            PdfPCell _PdfPCellEPrescription = new PdfPCell();
            _PdfPCellEPrescription.BackgroundColor = BaseColor.White;
            _PdfPCellEPrescription.AddElement(new Chunk("E-Reçete No : " + prescirptionDT.Rows[0][0].ToString(), writeFont));
            // The cast throws unless column 1 holds a boxed DateTime; a DBNull value fails here.
            _PdfPCellEPrescription.AddElement(new Chunk("Reçete Tarihi : " + ((System.DateTime)prescirptionDT.Rows[0][1]).ToShortDateString(), writeFont));

            // Enum.ToObject accepts any integral code, including one with no named member, and the
            // result is passed to Translate.
            ProvisionTypeEnum provType = (ProvisionTypeEnum)System.Enum.ToObject(typeof (ProvisionTypeEnum), prescirptionDT.Rows[0][2]);
            _PdfPCellEPrescription.AddElement(new Chunk("Provizyon Tipi : " + NLanguageResource.Translate(provType), writeFont));
            PrescriptionTypeEnum prescType = (PrescriptionTypeEnum)System.Enum.ToObject(typeof(PrescriptionTypeEnum), prescirptionDT.Rows[0][5]);
            _PdfPCellEPrescription.AddElement(new Chunk("Reçete Türü : " + NLanguageResource.Translate(prescType), writeFont));
            PrescriptionSubTypeEnum prescSubType = (PrescriptionSubTypeEnum)System.Enum.ToObject(typeof(PrescriptionSubTypeEnum), prescirptionDT.Rows[0][6]);
            _PdfPCellEPrescription.AddElement(new Chunk("Reçete Alt Türü : " + NLanguageResource.Translate(prescSubType), writeFont));
            _PdfPCellEPrescription.BorderColor = BaseColor.White;
            headerTableDTO.AddCell(_PdfPCellEPrescription);
            pdfDoc.Add(headerTableDTO);

            // Each newline chunk adds a blank line so the tables do not touch the block above.
            pdfDoc.Add(new Chunk("\n", titleFont));


            AddDiagnosisTable(diagnosisDT, pdfDoc);
            pdfDoc.Add(new Chunk("\n", titleFont));
            AddMedicineTable(medicineDT, pdfDoc);
            pdfDoc.Close();
            // The document is closed first so the PDF is complete before the writer is closed.
            pdfWriter.Close();
            return mStream;
        }

        /// <summary>
        /// Create PDF Table with Data Table Data. Column names form the header row, the rest of the cells are detail rows.
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="document"></param>
        private static void AddMedicineTable(DataTable dataTable, Document document)
        {
            // One PDF column per DataTable column; the widths below list eight entries, so
            // medicineDT is expected to have eight columns.
            PdfPTable table = new PdfPTable(dataTable.Columns.Count);
            table.TotalWidth = 500f;
            table.LockedWidth = true;
            table.HorizontalAlignment = 1;
            float[] widths = new float[] { 80f, 180f, 30f, 50f, 30f, 30f, 50f, 50f };
            table.SetWidths(widths);

            // Copy the rows into a table whose enum columns hold text
            DataTable caseDataTable = dataTable.Clone();
            // Columns 7 and 3 become strings so they can hold translated text in place of the
            // numeric codes.
            caseDataTable.Columns[7].DataType = typeof(string);//periodUnit
            caseDataTable.Columns[3].DataType = typeof(string);//usageType
            caseDataTable.Columns[5].DataType = typeof(double);//Periodic
            foreach (DataRow dr in dataTable.Rows)
            {
                // ImportRow converts each value to the clone's new column types.
                caseDataTable.ImportRow(dr);
            }
            // Change UsagePeriodUnit & UsageType to Enum Text
            for (int i = 0; i < caseDataTable.Rows.Count; i++)
            {
                // The code is read from the original table, because the clone's column 7 is now a
                // string; the (int) unboxing throws unless the stored value is exactly an int.
                UsagePeriodUnitEnum enumType = (UsagePeriodUnitEnum)System.Enum.ToObject(typeof(UsagePeriodUnitEnum), (int)dataTable.Rows[i][7]);
                caseDataTable.Rows[i][7] = NLanguageResource.Translate(enumType);
                caseDataTable.Rows[i][5] = caseDataTable.Rows[i][5];

                // Column 3 is translated the same way, again reading the int code from the source
                // table.
                UsageTypeEnum usageType = (UsageTypeEnum)System.Enum.ToObject(typeof(UsageTypeEnum), (int)dataTable.Rows[i][3]);
                caseDataTable.Rows[i][3] = NLanguageResource.Translate(usageType);
            }

            AddTableColums(table, caseDataTable);
            AddTableRows(table, caseDataTable);
            document.Add(table);
        }
        private static void AddDiagnosisTable(DataTable dataTable, Document document)
        {
            PdfPTable table = new PdfPTable(dataTable.Columns.Count);
            table.TotalWidth = 350f;
            table.LockedWidth = true;
            // Two widths, so diagnosisDT is expected to have exactly two columns.
            float[] widths = new float[] { 80f, 270f };
            table.SetWidths(widths);
            AddTableColums(table, dataTable);
            AddTableRows(table, dataTable);
            document.Add(table);
        }
        private static void AddTableColums(PdfPTable table, DataTable dataTable)
        {
            // Each call creates its own base font and bold 9-point font rather than taking the
            // ones built in ExportDataTableToPdf.
            BaseFont baseFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\cour.ttf", BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            var writeFont = new Font(baseFont, 9.0f, Font.BOLD, BaseColor.Black);
            for (int j = 0; j < dataTable.Columns.Count; j++)
            {
                PdfPCell cell = new PdfPCell();
                cell.BackgroundColor = BaseColor.White;
                // Column names, upper-cased, become the header text, so the DataTable column names
                // must already be the wanted labels.
                cell.AddElement(new Chunk(dataTable.Columns[j].ColumnName.ToUpper(), writeFont));
                // PdfPTable fills cells left to right and starts a new row after as many cells as
                // it has columns, so this loop yields exactly one header row.
                table.AddCell(cell);
            }
        }
        private static void AddTableRows(PdfPTable table, DataTable dataTable)
        {
            BaseFont baseFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\cour.ttf", BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            var writeFont = new Font(baseFont, 9.0f, Font.BOLD, BaseColor.Black);
            // Cells are added row by row; with N columns, every N cells form one table row. An
            // empty DataTable yields only the header row.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    PdfPCell cell = new PdfPCell();
                    cell.BackgroundColor = BaseColor.White;
                    // ToString prints DBNull as empty text and doubles in the current culture's
                    // format.
                    cell.AddElement(new Chunk(dataTable.Rows[i][j].ToString(), writeFont));
                    table.AddCell(cell);
                }
            }
        }

    }
}
