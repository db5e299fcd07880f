/*
 * Renders a Reporting Services report as plain text with ESC/P-style control codes for a
 * dot-matrix printer, treating each rounded point of report geometry as one character row or
 * column. Render sorts body text boxes into a header and a footer by where they sit relative to
 * the body Rectangle, and turns each row of the body List into its own detail block. Each
 * LinePrinter collects Lines of column-ordered LineParts, and each Line emits its text through a
 * PrinterState that sends font commands only when the style changes. Render then writes the header
 * and the detail blocks, breaking pages that repeat the header and a carried-over subtotal row,
 * and finishes with blank padding, the footer and a form feed, mapping Turkish letters to single
 * printer bytes.
 */
using Microsoft.ReportingServices.Interfaces;
using Microsoft.ReportingServices.ReportRendering;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;

namespace Dorlevel.Printing.Render
{
    /// <summary>
    /// Dotmatrix renderer.
    /// </summary>
    public class VoucherDotmatrixRenderer : IRenderingExtension
    {
        //constants
        private static string PRC_NORMALFONT = ((char)18).ToString(),
                                PRC_CONDENSED = ((char)0x1b).ToString() + ((char)15).ToString() + ((char)15).ToString(),
                                PRC_ITALICON = ((char)0x1b).ToString() + '4',
                                PRC_ITALICOFF = ((char)0x1b).ToString() + '5',
                                PRC_BOLDON = ((char)0x1b).ToString() + 'E',
                                PRC_BOLDOFF = ((char)0x1b).ToString() + 'F',
                                PRC_DEFAULT = PRC_NORMALFONT + PRC_ITALICOFF + PRC_BOLDOFF;
        /// <summary>
        /// ALIGN_* are the values stored in LinePart.align. BOLD, ITALIC and UNDERLINE are bit
        /// flags combined with | into one fontStyle value.
        /// </summary>
        private const int    ALIGN_LEFT = 0,
                             ALIGN_CENTER = 1,
                             ALIGN_RIGHT = 2,
                             BOLD = 1,
                             ITALIC = 2,
                             UNDERLINE = 4;

        //data fields
        private int pageRowCount,
                    pageColCount,
                    topMargin,
                    pageCurrentRow;
        /// <summary>
        /// Stream created in Render and written one byte at a time by Write.
        /// </summary>
        private Stream output;

        /// <summary>
        /// header holds the rows above the body Rectangle. footer holds the text boxes at or below
        /// its top, indexed from footer.top.
        /// </summary>
        private LinePrinter header,
                            footer;
        /// <summary>
        /// One LinePrinter per row of the body List, filled during Render.
        /// </summary>
        private DetailPrinter details;
        /// <summary>
        /// Tracks the font mode last sent within one Line so generate emits only the changes. It
        /// starts at normal width with no style, and Line.generate makes that true by sending those
        /// codes first.
        /// </summary>
        internal class PrinterState
        {
            bool condensed = false;
            int fontStyle = 0;

            public string generate(bool condensed, int fontStyle)
            {
                string result = "";

                if (condensed != this.condensed)
                {
                    result += condensed ? PRC_CONDENSED : PRC_NORMALFONT;
                    this.condensed = condensed;
                }

                // Any change to fontStyle re-sends both the bold and the italic code. Example:
                // going from BOLD to BOLD|ITALIC emits bold-on and then italic-on.
                if (fontStyle != this.fontStyle)
                {
                    result += (fontStyle & VoucherDotmatrixRenderer.BOLD) != 0 ? VoucherDotmatrixRenderer.PRC_BOLDON : VoucherDotmatrixRenderer.PRC_BOLDOFF;
                    result += (fontStyle & VoucherDotmatrixRenderer.ITALIC) != 0 ? VoucherDotmatrixRenderer.PRC_ITALICON : VoucherDotmatrixRenderer.PRC_ITALICOFF;
                    this.fontStyle = fontStyle;
                }

                return result;
            }
        }

        /// <summary>
        /// One slice of a text box on one printed row. value is the full text, charIndex is where
        /// this row's slice starts, and column and width are in character cells.
        /// </summary>
        internal class LinePart
        {
            public string value { get; set; }
            public int column { get; set; }
            public int width { get; set; }
            public int charIndex { get; set; }
            public string name { get; set; }
            public int align { get; set; }
            public int fontStyle { get; set; }
            public bool condensed { get; set; }

            public int write(int cursor, StringBuilder buffer, VoucherDotmatrixRenderer.PrinterState state, out bool somethingWritten)
            {
                // The gap before the part's column is filled with spaces in normal, plain mode, so
                // those spaces use normal-width cells that match the cursor's units. When the
                // cursor is already past column, nothing moves back and the part follows straight
                // on.
                if (cursor < column)
                {
                    buffer.Append(state.generate(false, 0));
                    for (; cursor < column; cursor++)
                        buffer.Append(" ");
                }

                buffer.Append(state.generate(condensed, fontStyle));

                // Takes at most width characters starting at charIndex, and a start beyond the end
                // of the text gives an empty slice. Example: value "abcdefgh", width 3 and
                // charIndex 6 give "gh".
                string str = value == null ? "" : value;
                if (charIndex < str.Length)
                    str = str.Substring(charIndex, Math.Min(width, str.Length - charIndex));
                else
                    str = "";

                // A slice of only whitespace does not count, so a row made only of such parts is
                // reported empty.
                somethingWritten = str.Trim().Length > 0;

                // A shorter slice is padded to exactly width characters. An align value outside
                // the three constants leaves it unpadded.
                if (str.Length < width)
                {
                    switch (align)
                    {
                        case ALIGN_LEFT:
                            while (str.Length < width)
                                str = str + " ";
                            break;

                        case ALIGN_RIGHT:
                            while (str.Length < width)
                                str = " " + str;
                            break;

                        case ALIGN_CENTER:
                            // When the spare space is odd, the extra space goes on the right.
                            // Example: width 7 with "ab" gives left 2 and right 3.
                            int left = (width - str.Length) / 2, right = width - str.Length - left;
                            while (left-- > 0)
                                str = " " + str;
                            while (right-- > 0)
                                str = str + " ";
                            break;
                    }
                }

                buffer.Append(str);
                int result = width;

                // Condensed text takes fewer normal-width cells, so the cursor moves by width/1.7
                // rounded. Example: width 17 gives 17/1.7 = 10, plus 0.5 truncated to 10.
                if (condensed)
                    result = (int)((double)result / 1.7 + 0.5);
                // Returns the new cursor position in normal-width columns, ready for the next
                // part.
                return cursor + result;
            }

            /// <summary>
            /// A name starting with dbp_ marks a Line as having a price for createSubTotal. The two
            /// turnover names mark the row that holds the carried-over total.
            /// </summary>
            public bool isPrice { get { return name != null && name.StartsWith("dbp_"); } }
            public bool isTurnover { get { return name != null && name.Equals("tb_turnover"); } }
            public bool isTurnoverValue { get { return name != null && name.Equals("tb_turnovervalue"); } }
        }

        /// <summary>
        /// One printed row: parts kept sorted by column, plus a flag for turnover rows, which print
        /// as empty and only feed subtotal lines.
        /// </summary>
        internal class Line
        {
            public void append(LinePart part)
            {
                int i = 0;
                // Stops at the first part whose column is not less than the new one. This keeps
                // parts sorted, and a part sharing a column with earlier parts is placed before
                // them.
                while ((i < parts.Count) && (parts[i].column < part.column))
                    i++;

                if (i >= parts.Count)
                    parts.Add(part);
                else
                    parts.Insert(i, part);

                if (part.isTurnover || part.isTurnoverValue)
                    isTurnOver = true;
            }

            public string generate(out bool isEmpty)
            {
                // A turnover row produces no text and reports empty, so detail blocks, which skip
                // empty rows, drop it. Header and footer still give it a blank row.
                if (isTurnOver)
                {
                    isEmpty = true;
                    return "";
                }

                StringBuilder buffer = new StringBuilder();
                bool somethingWritten;
                int cursor = 0;
                isEmpty = true;
                // Puts the printer in the state a fresh PrinterState assumes, so the change-only
                // codes from each part stay correct.
                buffer.Append(PRC_NORMALFONT).Append(PRC_BOLDOFF).Append(PRC_ITALICOFF);
                PrinterState state = new PrinterState();
                for (int i = 0; i < parts.Count; i++)
                {
                    cursor = parts[i].write(cursor, buffer, state, out somethingWritten);
                    if (somethingWritten)
                        isEmpty = false;
                }

                return buffer.ToString();
            }

            public LinePart getPricePart()
            {
                foreach (LinePart part in parts)
                    if (part.isPrice)
                        return part;
                return null;
            }

            /// <summary>
            /// Returns null unless this Line has a dbp_ part. Otherwise it builds a new Line from
            /// the turnover parts of turnOverLine, reusing the same LinePart objects re-sorted by
            /// column.
            /// </summary>
            public Line createSubTotal(Line turnOverLine)
            {
                LinePart pricePart = getPricePart();

                if (pricePart == null)
                    return null;

                Line result = new Line();
                LinePart specialPart = new LinePart();
                specialPart.column = 0;
                specialPart.value = "Nakli Yekün";
                specialPart.width = 30;

                LinePart emptyPart = new LinePart();
                emptyPart.column = 30;
                emptyPart.value = "";
                emptyPart.width = 30;

                if (turnOverLine != null)
                {
                    foreach (var item in turnOverLine.parts)
                    {
                        if (item.isTurnover || item.isTurnoverValue)
                        {
                            result.append(item);
                        }
                    }
                }

                // append set isTurnOver when turnover parts were added, and clearing it lets
                // generate print this line instead of returning empty.
                result.isTurnOver = false;

                return result;
            }

            public List<LinePart> parts = new List<LinePart>();
            public bool isTurnOver = false;
        }

        /// <summary>
        /// Collects the Lines of one region (the header, the footer or one detail row) indexed by
        /// row. top is the row offset subtracted from text box positions, and rowCount is the
        /// height the region is padded to.
        /// </summary>
        internal class LinePrinter
        {
            public int rowCount,
                        top;

            public List<Line> lines = new List<Line>();
            /// <summary>
            /// Value parsed from the last text box named pricefield, or zero when parsing fails.
            /// </summary>
            public double price;
            public LinePrinter(int top, int rowCount)
            {
                this.top = top;
                this.rowCount = rowCount;
                reset();
            }

            public void reset()
            {
                lines.Clear();
            }

            public void write(TextBox text, bool detailLine = false)
            {
                // Positions and sizes are rounded to whole points, and each point counts as one
                // character row or column.
                int left = (int)(text.Left.ToPoints() + 0.5);
                int height = (int)(text.Height.ToPoints() + 0.5);
                int width = (int)(text.Width.ToPoints() + 0.5);
                int align = ALIGN_LEFT;
                bool condensed = false;
                int fontStyle = 0;
                Style style = text.Style;
                if (style.ContainStyleProperty("FontWeight") && style["FontWeight"].ToString().Equals("Bold"))
                    fontStyle |= BOLD;
                if (style.ContainStyleProperty("FontStyle") && style["FontStyle"].ToString().Equals("Italic"))
                    fontStyle |= ITALIC;
                // Compared in lower case, any TextAlign other than left or center becomes
                // right-aligned.
                if (style.ContainStyleProperty("TextAlign"))
                {
                    string a = style["TextAlign"].ToString().ToLower();
                    if (a.Equals("left"))
                        align = ALIGN_LEFT;
                    else if (a.Equals("center"))
                        align = ALIGN_CENTER;
                    else
                        align = ALIGN_RIGHT;
                }
                // Condensed mode is chosen by a FontFamily of "condensed" in any letter case.
                condensed = style.ContainStyleProperty("FontFamily") && style["FontFamily"].ToString().ToLower().Equals("condensed");
                // A text box taller than one row becomes one part per row, with row r showing
                // characters r*width up to r*width+width-1 of the same value. Text past
                // height*width is not printed. Example: width 10 and height 2 print characters
                // 0-9, then 10-19.
                for (int row = 0; row < height; row++)
                {
                    int usedRow = (int)(text.Top.ToPoints() + 0.5) + row;
                    // Header and footer rows are made relative to this printer's top, while detail
                    // rows use the text box top unchanged.
                    if (!detailLine)
                        usedRow -= top;
                    // Adds empty Lines until usedRow exists, and rows that are skipped stay empty.
                    while (lines.Count <= usedRow)
                        lines.Add(new Line());

                    lines[usedRow].append(new LinePart{ value = text.Value, column = left, width = width, charIndex = row * width, name = text.Name, fontStyle = fontStyle, condensed = condensed, align = align });
                }
                if (text.Name.Equals("pricefield"))
                {
                    // double.TryParse uses the current culture and leaves price at 0 on failure.
                    if (text.Value != null)
                        double.TryParse(text.Value.Trim(), out price);
                }
            }

            /// <summary>
            /// Joins row text with a CRLF between rows and none after the last, and lineCount
            /// counts the rows written. With skipEmptyLines, empty rows are left out. With neither
            /// skip flag, CRLFs are added until lineCount reaches rowCount, and rows beyond
            /// rowCount are kept.
            /// </summary>
            public string generate(bool skipEmptyLines, bool skipLastLines, out int lineCount)
            {
                string result = "";
                lineCount = 0;
                for (int row = 0; row < lines.Count; row++)
                {
                    bool isEmpty = false;
                    string line = lines[row].generate(out isEmpty);
                    if ((skipEmptyLines && !isEmpty) || (!skipEmptyLines))
                    {
                        if (lineCount > 0)
                            result += "\r\n";
                        result += line;
                        lineCount++;
                    }
                }

                // Example: rows a, b and c with rowCount 5 give "a", CRLF, "b", CRLF, "c", then
                // two more CRLFs. With the CRLF that WriteLine adds, that makes five printed rows.
                if (!skipEmptyLines && !skipLastLines)
                    while (lineCount < rowCount)
                    {
                        result += "\r\n";
                        lineCount++;
                    }

                return result;
            }

            /// <summary>
            /// Uses the first turnover Line in this printer and returns the subtotal from the first
            /// Line that has a price part. Returns null if either is missing.
            /// </summary>
            public Line createSubTotal()
            {
                Line turnOverLine = null;
                foreach (Line line in lines)
                    if (line.isTurnOver)
                    {
                        turnOverLine = line;
                        break;
                    }

                if (turnOverLine != null)
                    foreach (Line line in lines)
                    {
                        Line result = line.createSubTotal(turnOverLine);
                        if (result != null)
                            return result;
                    }

                return null;
            }
        }

        /// <summary>
        /// Holds one LinePrinter per body List row. rowCount is the number of printed rows the
        /// detail area takes on each page, and rowHeight is the rows per List row.
        /// </summary>
        internal class DetailPrinter
        {
            public int rowCount,
                        rowHeight,
                        top,
                        priceColumn,
                        priceWidth;

            public List<LinePrinter> lines = new List<LinePrinter>();
            public DetailPrinter(int top, int rowHeight, int rowCount)
            {
                this.rowCount = rowCount;
                this.rowHeight = rowHeight;
                this.top = top;
            }

            public void newRow()
            {
                // Detail LinePrinters have top 0 because their text boxes are not offset. newRow
                // must run before write, which appends to the last one.
                lines.Add(new LinePrinter(0, rowHeight));
            }

            public void write(TextBox text)
            {
                lines.Last().write(text, true);
            }
        }

        //private methods
        private void WriteToStream(Stream stream, string str)
        {
            // Encoding.ASCII replaces any character outside 0-127 with '?'.
            byte[] buffer = Encoding.ASCII.GetBytes(str);
            stream.Write(buffer, 0, buffer.Length);
        }

        private void WriteToStreamLine(Stream stream, string str)
        {
            WriteToStream(stream, str + "\r\n");
        }

        //write to the output stream
        private void Write(string str)
        {
            // Each char becomes one byte. The listed Turkish letters map to fixed printer byte
            // values, and any other char keeps only its low 8 bits from the cast, in the default
            // unchecked context.
            foreach (char ch in str)
            {
                byte c = (byte)ch;
                switch (ch)
                {
                    case 'ö':
                        c = 0x94;
                        break;

                    case 'Ö':
                        c = 0x99;
                        break;

                    case 'Ü':
                        c = 0x9A;
                        break;

                    case 'ç':
                        c = 0x87;
                        break;

                    case 'Ç':
                        c = 0x80;
                        break;

                    case 'ü':
                        c = 0x81;
                        break;

                    case 'ı':
                        c = 0x8D;
                        break;

                    case 'Ş':
                        c = 0x9E;
                        break;

                    case 'ş':
                        c = 0x9F;
                        break;

                    case 'Ğ':
                        c = 0xA6;
                        break;

                    case 'ğ':
                        c = 0xA7;
                        break;

                    case 'İ':
                        c = 0x98;
                        break;
                }
                output.WriteByte(c);
            }
        }

        //write to the output stream with new line at the end
        private void WriteLine(string str)
        {
            // Ends the row with CRLF, the line ending used throughout the output.
            Write(str + "\r\n");
        }

        //overriden methods from class IRenderingExtension
        //returns true if the report pagination has not ended.
        public bool Render(
            Report localReport,
            NameValueCollection reportServerParameters,
            NameValueCollection deviceInfo,
            NameValueCollection clientCapabilities,
            EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions,
            CreateAndRegisterStream createAndRegisterStream)
        {
            // Registers the output stream. Write sends raw bytes, so the UTF-8 encoding passed
            // here does not shape what this code writes.
            output = createAndRegisterStream(localReport.Name, "txt", Encoding.UTF8, "text/plain", true, StreamOper.CreateAndRegister);
            topMargin = (int)((localReport.TopMargin.ToPoints() + 0.5 + 7) / 15);
            // Page height and width in points double as the page's row and column counts.
            pageRowCount = (int)(localReport.PageHeight.ToPoints() + 0.5);
            pageColCount = (int)(localReport.PageWidth.ToPoints() + 0.5);
            pageCurrentRow = 0;
            List header = null;
            Rectangle details = null;
            //find the body list and detail positions
            for (int i = 0; i < localReport.Body.ReportItemCollection.Count; i++)
            {
                // Picks the body's List, which gives the header height and the detail rows, and
                // its Rectangle, which gives the detail area. If there are several of either, the
                // last one wins, and both must be present for the setup below.
                if (localReport.Body.ReportItemCollection[i] is List)
                    header = localReport.Body.ReportItemCollection[i] as List;
                else if (localReport.Body.ReportItemCollection[i] is Rectangle)
                    details = localReport.Body.ReportItemCollection[i] as Rectangle;
            }

            // Header rows are everything above the List, each detail row takes the List's height,
            // and the detail area spans the Rectangle's height. The footer takes the rest of the
            // page. Example: page 72, List top 10 and Rectangle height 40 leave a footer of 22
            // rows.
            this.header = new LinePrinter(0, (int)(header.Top.ToPoints() + 0.5));
            this.details = new DetailPrinter((int)(details.Top.ToPoints() + 0.5), (int)(header.Height.ToPoints() + 0.5), (int)(details.Height.ToPoints() + 0.5));
            footer = new LinePrinter(this.details.top + this.details.rowCount, pageRowCount - this.header.rowCount - this.details.rowCount);
            //now go withsections of the report
            for (int i = 0; i < localReport.Body.ReportItemCollection.Count; i++)
            {
                ReportItem item = localReport.Body.ReportItemCollection[i];
                int top = (int)(item.Top.ToPoints() + 0.5);
                // Text boxes above the Rectangle's top go to the header and the rest go to the
                // footer. Rectangle items themselves are used only for their position.
                if (item is TextBox)
                {
                    //the top is referenced against a first page
                    if (top < (int)(details.Top.ToPoints() + 0.5))
                        this.header.write(item as TextBox);
                    else
                        footer.write(item as TextBox);
                }
                else if (item is List)
                {
                    //the expected list here is the detail list
                    List l = item as List;
                    double listTop = item.Top.ToPoints();
                    //rocess every inner element, each contents is supposed to be a small list with TextBoxes
                    for (int r = 0; r < l.Contents.Count; r++)
                    {
                        // Each List content row starts a new detail block before its text boxes
                        // are written.
                        this.details.newRow();
                        for (int index = 0; index < l.Contents[r].ReportItemCollection.Count; index++)
                        {
                            ReportItem reportItem = l.Contents[r].ReportItemCollection[index];
                            if (reportItem is TextBox)
                                this.details.write(reportItem as TextBox);
                        }
                    }
                }
            }
            int headerLineCount;
            // The header is padded to its full rowCount. The footer is not padded, since only the
            // form feed follows it.
            string headerStr = this.header.generate(false, false, out headerLineCount);
            int footerLineCount;
            string footerStr = footer.generate(false, true, out footerLineCount);
            //beggin writing to the output stream header

            //init printer
            Write(((char)0x1b).ToString() + '@' + ((char)18) + ((char)0x1b) + 'C' + ((char)Math.Min(0x7F, Math.Max(0, pageRowCount))));

            // Printer init has just sent a reset, normal width and the page length in lines via
            // ESC C, clamped to 0-127 because it is one byte; the header then opens the page.
            WriteLine(headerStr);
            pageCurrentRow += headerLineCount;

            //process detail
            int detailsLineCount = 0;
            for (int i = 0; i < this.details.lines.Count; i++)
            {
                int lineCount;
                // Detail blocks skip empty rows and are not padded, so lineCount is the number of
                // rows actually printed for this List row. Blocks with none are dropped.
                string line = this.details.lines[i].generate(true, false, out lineCount);
                if (lineCount != 0)
                {
                    // For the last block, the page-break check runs only if it would overflow the
                    // area, so it may fill the area exactly.
                    if (i < this.details.lines.Count - 1 || lineCount + detailsLineCount > this.details.rowCount)
                    {
                        // Breaks when the block would reach or pass the end of the detail area.
                        // Example: rowCount 10, 8 rows used and a block of 2. The subtotal fills
                        // row 9 and a blank row fills row 10, then the footer area stays blank.
                        // The header and subtotal open the next page, and the block follows at
                        // rows 2-3.
                        if (lineCount + detailsLineCount >= this.details.rowCount)
                        {   
                            //default page change

                            Line subTotalLine = this.details.lines[i].createSubTotal();
                            bool isLineEmpty;
                            // Without a turnover and price pair in this block, an empty row is
                            // written in its place.
                            string turnOverStr = subTotalLine == null ? "" : subTotalLine.generate(out isLineEmpty);
                            WriteLine(turnOverStr);
                            detailsLineCount++;
                            pageCurrentRow++;

                            //filled with empty string,if page does not filled .
                            while (detailsLineCount < this.details.rowCount)
                            {
                                WriteLine("");
                                detailsLineCount++;
                                pageCurrentRow++;
                            }
                            // On pages that break, the footer area is left blank. footerStr is
                            // printed only once, after the last block.
                            for (int r=0;r< footer.rowCount;r++)
                            {
                                pageCurrentRow++;
                                WriteLine("");
                            }
                           
                            WriteLine(headerStr);

                            WriteLine(turnOverStr);
                            // The new page already holds the header and the repeated subtotal row.
                            pageCurrentRow = headerLineCount+1;
                            detailsLineCount = 1;
                        }
                    }

                    WriteLine(line);

                    detailsLineCount += lineCount;
                    pageCurrentRow += lineCount;
                }
            }

            // Pads the last page's detail area so the footer lands at its fixed place.
            while (detailsLineCount < this.details.rowCount)
            {
                WriteLine("");
                detailsLineCount++;
                pageCurrentRow++;
            }

            WriteLine(footerStr);
            // A form feed ends the page, and the stream is flushed.
            Write($"{((char)0x0c)}");
            output.Flush();

            // Reports rendering as finished after this single pass.
            return false;
        }

        /// <summary>
        /// Produces no resources.
        /// </summary>
        public void GetRenderingResource(CreateAndRegisterStream createAndRegisterStreamCallback, NameValueCollection deviceInfo)
        {
            //not used at all ...
        }

        /// <summary>
        /// Returns false without writing anything.
        /// </summary>
        public bool RenderStream(
            string streamName,
            Report report,
            NameValueCollection reportServerParameters,
            NameValueCollection deviceInfo,
            NameValueCollection clientCapabilities,
            EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions,
            CreateAndRegisterStream createAndRegisterStream)
        {
            return false; //not used at all
        }

        /// <summary>
        /// The same fixed name whatever the culture.
        /// </summary>
        public string LocalizedName
        {
            get
            {
                return "DotmatrixRenderer";
            }
        }

        /// <summary>
        /// The configuration text is ignored.
        /// </summary>
        public void SetConfiguration(string configuration)
        {
        }
    }

}
