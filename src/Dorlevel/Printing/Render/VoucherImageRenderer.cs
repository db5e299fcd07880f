/*
 * Draws a report onto a single A4-sized bitmap and writes it as a JPEG into the stream the
 * reporting host provides. Render sets up the drawing surface and an optional background, then
 * walks the report body and passes each text box to Write. Write turns report positions, read as
 * grid cells, into pixel rectangles. List rows are stacked below the last body rectangle, and
 * carry-over amounts from report parameters are placed on the turnover line. The bitmap, graphics
 * and output stream live in fields that Render creates and disposes, so Write only works while
 * Render is running.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using Microsoft.ReportingServices.Interfaces;
using Microsoft.ReportingServices.ReportRendering;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.Extensions;
using Dorlevel.Common.Products.NDS;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dorlevel.Printing.Render
{
    /// <summary>
    /// Rendering extension whose only real output comes from Render; the other interface members
    /// are empty or return fixed values.
    /// </summary>
    public class VoucherImageRenderer : IRenderingExtension
    {
        /// <summary>
        /// Horizontal pixels per layout unit: a report Left or Width value, taken in points, is
        /// treated as a column count and multiplied by this value.
        /// </summary>
        private const float ColumnWidth = 7.5f;
        /// <summary>
        /// Vertical pixels per layout unit, used the same way for Top and Height values.
        /// </summary>
        private const float RowHeight = 12.4f;

        /// <summary>
        /// Canvas size in pixels, 595 by 842, matching A4 portrait at 72 units per inch.
        /// </summary>
        private const int PageWidth = 595;
        private const int PageHeight = 842;
        private const float FontSize = 8;
        /// <summary>
        /// Canvas and graphics state shared by Render and Write; they are created at the start of
        /// each Render call and disposed at its end.
        /// </summary>
        private Bitmap _bmp;
        private Bitmap _bgImage;
        private Graphics _g;
        private Stream _output;

        /// <summary>
        /// Draws text into a cell rectangle built from grid units. For example, columnIndex 10,
        /// rowIndex 5, width 20 and innerRowsIndex 2 give a box at (75, 62) that is 150 by 24.8
        /// pixels.
        /// </summary>
        private void Write(string txt, Style style, double width, double rowIndex, double columnIndex, double innerRowsIndex = 1)
        {
            // Bold applies only when FontWeight is exactly "Bold"; any other value gives regular
            // weight.
            var fontStyle = style["FontWeight"].ToString().Equals("Bold")
                ? FontStyle.Bold
                : FontStyle.Regular;
            if (style.ContainStyleProperty("FontStyle") && style["FontStyle"].ToString().Equals("Italic"))
            {
                fontStyle |= FontStyle.Italic;
            }

            // Text is always anchored to the top of its box.
            var stringFormat = new StringFormat { LineAlignment = StringAlignment.Near };

            // With no TextAlign property the format keeps its default left alignment. Any value
            // other than "left" or "center", such as "right", aligns to the far edge.
            if (style.ContainStyleProperty("TextAlign"))
            {
                var htextAlign = style["TextAlign"].ToString().ToLower();
                if (htextAlign.Equals("left"))
                {
                    stringFormat.Alignment = StringAlignment.Near;
                }
                else if (htextAlign.Equals("center"))
                {
                    stringFormat.Alignment = StringAlignment.Center;
                }
                else
                {
                    stringFormat.Alignment = StringAlignment.Far;
                }
            }

            // The FontFamily value only chooses between two fixed fonts: "condensed", in any case,
            // selects the first, and anything else selects the second.
            var fontName = style["FontFamily"].ToString().ToLower().Equals("condensed") ? "DOTUMCHE" : "DOTUM";
            var bounds = new RectangleF(
                (float)(columnIndex * ColumnWidth), 
                (float)(rowIndex * RowHeight), 
                (float)(width * ColumnWidth), 
                (float)(RowHeight * innerRowsIndex));
            _g.DrawString(txt, new Font(fontName, FontSize, fontStyle), Brushes.Black, bounds, stringFormat);
        }

        /// <summary>
        /// Returns the truncated Top, in points, of the "tb_turnover" text box in the first list
        /// row, or -1 if there is none. Later rows are scanned, but the j == 0 check means they can
        /// never match.
        /// </summary>
        private int FindCarryingRowIndex(List ls)
        {
            for (int j = 0, clen = ls.Contents.Count; j < clen; j++)
            {
                for (int k = 0, slen = ls.Contents[j].ReportItemCollection.Count; k < slen; k++)
                {
                    var item = ls.Contents[j].ReportItemCollection[k];
                    if (item is Microsoft.ReportingServices.ReportRendering.TextBox
                        && item.DataElementName.Equals("tb_turnover")
                        && j == 0)
                    {
                        return (int)item.Top.ToPoints();
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Paints one page and saves it to the registered stream. It returns false in every case.
        /// </summary>
        public bool Render(Report localReport, NameValueCollection reportServerParameters, NameValueCollection deviceInfo, NameValueCollection clientCapabilities, EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions, CreateAndRegisterStream createAndRegisterStream)
        {
            _bmp = new Bitmap(PageWidth, PageHeight);
            // The canvas is then filled with white, so the page starts out opaque.
            _bmp.MakeTransparent();
            _g = Graphics.FromImage(_bmp);
            _g.FillRectangle(Brushes.White, 0, 0, _bmp.Width, _bmp.Height);
            _g.SmoothingMode = SmoothingMode.AntiAlias;
            _g.InterpolationMode = InterpolationMode.Default;
            _g.PixelOffsetMode = PixelOffsetMode.HighSpeed;

            // Despite the key name, the value is decoded as Base64 image data, not read as a path.
            var bgImageFilePath = deviceInfo["BgImageFilePath"];
            if (bgImageFilePath.Assigned())
            {
                var buffer = Convert.FromBase64String(bgImageFilePath);
                using (var stream = new MemoryStream(buffer))
                {
                    _bgImage = new Bitmap(stream);
                    _g.DrawImage(_bgImage, 0, 0);
                }
            }

            _output = createAndRegisterStream(localReport.Name, "txt", Encoding.UTF8, "text/plain", true, StreamOper.CreateAndRegister);

            {
                // Holds the last rectangle in the body, because later matches overwrite earlier
                // ones. Its Top is the row where list content begins.
                Microsoft.ReportingServices.ReportRendering.Rectangle orderRectangle = null;
                for (var i = 0; i < localReport.Body.ReportItemCollection.Count; i++)
                {
                    if (localReport.Body.ReportItemCollection[i] is Microsoft.ReportingServices.ReportRendering.Rectangle)
                    {
                        orderRectangle = (localReport.Body.ReportItemCollection[i] as Microsoft.ReportingServices.ReportRendering.Rectangle);
                    }
                }

                for (var i = 0; i < localReport.Body.ReportItemCollection.Count; i++)
                {
                    var item = localReport.Body.ReportItemCollection[i];
                    if (item is Microsoft.ReportingServices.ReportRendering.TextBox)
                    {
                        var textBox = (item as Microsoft.ReportingServices.ReportRendering.TextBox);
                        // Body text boxes are placed directly at their own grid position, with no
                        // offset.
                        Write(textBox.Value, textBox.Style, textBox.Width.ToPoints(), textBox.Top.ToPoints(), textBox.Left.ToPoints(), textBox.Height.ToPoints());
                    }
                    else if (item is Microsoft.ReportingServices.ReportRendering.List)
                    {
                        var list = (item as Microsoft.ReportingServices.ReportRendering.List);
                        var listCount = list.Contents.Count;
                        // Running row offset added to every list row. It starts one row lower when
                        // a first carry-over amount exists, which leaves room for that line.
                        var activatedRowIndex = 0;
                        var carryingRowIndex = FindCarryingRowIndex(list);
                        // Tallest bottom edge seen so far among non-turnover boxes. It is not
                        // reset per row, so each row advances by the largest height found in that
                        // row or any earlier one.
                        var innerRowIndex = 1;
                        for (int j = 0; j < listCount; j++)
                        {
                            if (j == 0 && localReport.Parameters["Carrying_Over_First"].Value.ToDouble() > 0)
                            {
                                activatedRowIndex++;
                            }

                            for (int l = 0, cnlen = list.Contents[j].ReportItemCollection.Count; l < cnlen; l++)
                            {
                                var inner = list.Contents[j].ReportItemCollection[l];
                                if (inner is Microsoft.ReportingServices.ReportRendering.TextBox)
                                {
                                    var txt = (inner as Microsoft.ReportingServices.ReportRendering.TextBox);
                                    // Boxes on the turnover line are handled separately: they are
                                    // drawn only from the first row, and never for
                                    // "tb_turnovervalue".
                                    if ((int)txt.Top.ToPoints() == carryingRowIndex)
                                    {
                                        if (j == 0 && !txt.DataElementName.Equals("tb_turnovervalue"))
                                        {
                                            if (localReport.Parameters["Carrying_Over_First"].Value.ToDouble() > 0)
                                            {
                                                var rdlTrNumericValue = txt.DataElementName.Equals("tb_turnover")
                                                        ? ToNdsString(localReport.Parameters["Carrying_Over_First"].Value.ToString())
                                                        : txt.Value;
                                                // The first carry-over line is drawn at the
                                                // rectangle's own row. The turnover box shows the
                                                // formatted parameter, and the other boxes on that
                                                // line show their own values.
                                                Write(rdlTrNumericValue, txt.Style, txt.Width.ToPoints(), orderRectangle.Top.ToPoints(), txt.Left.ToPoints(), orderRectangle.Height.ToPoints());
                                            }
                                            
                                            if (localReport.Parameters["Carrying_Over_Last"].Value.ToDouble() > 0)
                                            {
                                                var rdlLstNumericValue = txt.DataElementName.Equals("tb_turnover")
                                                    ? ToNdsString(localReport.Parameters["Carrying_Over_Last"].Value.ToString())
                                                    : txt.Value;
                                                // The last carry-over line is placed at rectangle
                                                // Top plus the box Top, without the running row
                                                // offset.
                                                Write(rdlLstNumericValue, txt.Style, txt.Width.ToPoints(), orderRectangle.Top.ToPoints() + txt.Top.ToPoints(), txt.Left.ToPoints(), txt.Height.ToPoints());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Turnover boxes do not affect row height. Only a bottom
                                        // edge larger than the current maximum raises it.
                                        if(!txt.DataElementName.Contains("tb_turnover") && innerRowIndex < txt.Height.ToPoints() + txt.Top.ToPoints())
                                        {
                                            innerRowIndex = (int) (txt.Height.ToPoints() + txt.Top.ToPoints());
                                        }
                                        if (!txt.DataElementName.Equals("tb_turnovervalue"))
                                        {
                                            // Example: rectangle Top 10, box Top 1 and an offset
                                            // of 1 put the first row at row 12. If that box has
                                            // height 1, the offset becomes 1 + 2 = 3 and the next
                                            // row lands at row 14.
                                            Write(txt.Value, txt.Style, txt.Width.ToPoints(), orderRectangle.Top.ToPoints() + txt.Top.ToPoints() + activatedRowIndex, txt.Left.ToPoints(), txt.Height.ToPoints());
                                        }
                                    }
                                }
                            }

                            // Moves the next list row down by the current maximum height.
                            activatedRowIndex += innerRowIndex;
                        }
                    }
                }
                
                // Everything drawn is written out in one go, after all items have been processed.
                _bmp.SaveJPG100(_output);
                _output.Flush();

                if (_bmp.Assigned())
                {
                    _bmp.Dispose();
                }

                if (_bgImage.Assigned())
                {
                    _bgImage.Dispose();
                }

                if (_g.Assigned())
                {
                    _g.Dispose();
                }

                return false;
            }
        }

        /// <summary>
        /// No separate resources are produced.
        /// </summary>
        public void GetRenderingResource(CreateAndRegisterStream createAndRegisterStreamCallback, NameValueCollection deviceInfo)
        {
        }

        /// <summary>
        /// Extra named streams are not supported.
        /// </summary>
        public bool RenderStream(string streamName, Report report, NameValueCollection reportServerParameters, NameValueCollection deviceInfo, NameValueCollection clientCapabilities, EvaluateHeaderFooterExpressions evaluateHeaderFooterExpressions, CreateAndRegisterStream createAndRegisterStream)
        {
            return false;
        }
        public string LocalizedName
        {
            get
            {
                return "VoucherImageRenderer";
            }
        }

        public void SetConfiguration(string configuration)
        {
        }

        /// <summary>
        /// Converts a numeric string that uses "." as its decimal point into the configured display
        /// format. It swaps in the culture's decimal separator, parses the result, then formats it
        /// with the number format chosen for NDS.Get().Amount and the UI culture.
        /// </summary>
        public string ToNdsString(string rdlNumericValue)
        {
            var numberFormat = FormatingHelper.GetNumberFormat(NDS.Get().Amount);
            var decimalSeparator = FormatingHelper.GetDecimalSeparator();
            var uiCulture = FormatingHelper.GetUICulture();

            return rdlNumericValue
                .Replace(".", decimalSeparator)
                .ToDouble()
                .ToString(numberFormat, uiCulture);
        }
    }



}
