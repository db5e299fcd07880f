/*
 * Helpers that drive the Visio desktop application through COM interop to build and export a
 * diagram. A caller starts an application with OpenApplication, opens stencil documents to look up
 * masters, adds pages, drops shapes, fills their custom property cells and connects them with
 * glued connectors. The connector methods work on the application's active document and active
 * page, so that state must be set before they run. QuitApplicationAndGetContent then saves the
 * active document to a temporary file, shuts the application down and returns the file's bytes.
 */
using Dorlevel.Framework.Utils.Helpers;
using Microsoft.Office.Interop.Visio;
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;


namespace Dorlevel.HR.Business.HRExporting.Utility
{
    using Document = Microsoft.Office.Interop.Visio.Document;

    public class VisioExportingUtil
    {

        /// <summary>
        /// Prefix that turns a custom property row name into a cell name, so row "X" is addressed
        /// as "Prop.X".
        /// </summary>
        public const string CUSTOM_PROPERTY_PREFIX = "Prop.";
        /// <summary>
        /// Master names looked up by name in the active document's Masters collection by the two
        /// connector methods.
        /// </summary>
        public const string DYNAMIC_CONNECTOR_MASTER = "Dynamic Connector";
        public const string DOTTED_CONNECTOR_MASTER = "Dotted-line report";


        //* Opens an instance of the Visio application.
        public static Microsoft.Office.Interop.Visio.Application OpenApplication(bool isVisible = false)
        {
            try
            {
                // Creates the application from a fixed COM class id and casts it to the Visio
                // Application interface.
                Application app = (Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00021A20-0000-0000-C000-000000000046")));
                app.Visible = isVisible;

                return app;
            }
            catch (COMException)
            {
                throw;
            }
        }

        /// <summary>
        /// Ends the session, so the application must not be used after this call.
        /// </summary>
        public static byte[] QuitApplicationAndGetContent(Application app, string fileExtention)
        {
            var doc = app.ActiveDocument;
            // GetTempFileName creates an empty file, and the extension is appended to its name, so
            // "tmp1.tmp" becomes "tmp1.tmp.vsdx" for "vsdx"; both files are deleted once the bytes
            // are read.
            string tempFile = Path.GetTempFileName();
            string path = tempFile + "." + fileExtention;

            // The document is saved and closed and the application quit before the file is read
            // back.
            doc.SaveAs(path);
            doc.Close();

            app.Quit();

            // Convert File to byte array and return
            var bytes = File.ReadAllBytes(path);
            File.Delete(path);
            File.Delete(tempFile);

            return bytes;
        }

        //* Adds a page to the specified document.
        public static Page AddPage(Document doc, string pagename)
        {
            try
            {
                Pages pages = doc.Pages;
                Page page = pages.Add();
                // Sets the universal name, while SetPageName sets the local name.
                page.NameU = pagename;
                return page;
            }
            catch (COMException)
            {
                throw;
            }
        }

        //* Sets the name of the current page. 
        public static void SetPageName(Page currentPage, string newPageName)
        {
            try
            {
                // A COMException from the rename is swallowed, so a failed rename leaves the old
                // name and the caller is not told.
                currentPage.Name = newPageName;
            }
            catch (COMException)
            {
            }
        }

        //* Opens the specified document.
        public static Document OpenDocument(Documents docs, string filename)
        {
            // Returns null when the document could not be opened, so callers must check the
            // result.
            Document doc = TryOpenDocument(docs, filename);
            if (doc == null)
            {
                string.Format("Could not open document \"{0}\"", filename);
            }

            return doc;
        }

        //* Attempts to open the specified document read-only and docked.
        private static Document TryOpenDocument(Documents docs, string filename)
        {
            try
            {
                // Read-only and docked flags are combined with a bitwise OR and passed as a short,
                // as OpenEx expects.
                Document doc = docs.OpenEx(filename, (short)(VisOpenSaveArgs.visOpenRO | VisOpenSaveArgs.visOpenDocked));
                return doc;
            }
            catch (COMException)
            {
                return null;
            }
        }

        //* Gets a reference to a shape named by its Unique name identifier from the specified stencil document.
        public static Microsoft.Office.Interop.Visio.Master GetShapeMasterByNameU(Document doc, string uniqueName)
        {
            try
            {
                Masters masters = doc.Masters;
                // Grab the shape we want.
                return masters[uniqueName];
            }
            catch (COMException)
            {
                // Any COMException during the lookup becomes a null result instead of an
                // exception.
                return null;
            }

        }


        //* Performs an automatic layout of shapes on the specified page.
        public static void AutoArrange(Page page)
        {
            // Layout runs first so that the page is resized to the shapes' final positions.
            page.Layout();
            page.ResizeToFitContents();
        }

        public static string StringToFormulaForString(string inputValue)
        {
            string strFormula = "";
            string StrReplaceThisStr = "\"";
            string StrReplaceWithThisStr = "\"\"";

            try
            {
                // A null input is treated as empty, giving the formula "" (two quote marks).
                strFormula = inputValue ?? string.Empty;
                strFormula = strFormula.Replace(StrReplaceThisStr, StrReplaceWithThisStr);
                // Inner quotes are doubled and the text is wrapped in quotes, so a"b becomes
                // "a""b"; the result then passes through TurkishConvertor.
                strFormula = StrReplaceThisStr + strFormula + StrReplaceThisStr;
            }
            catch (Exception)
            {
                throw;
            }

            return TurkishConvertor.ConvertToTurkish(strFormula);
        }

        public static void SetUnitFormulaToShapeCell(Shape shape, string rowNameU, object value, VisUnitCodes units)
        {
            try
            {
                var cell = shape.get_CellsU(CUSTOM_PROPERTY_PREFIX + rowNameU);
                // The invariant culture means a string value such as "1.5" is parsed with a dot
                // separator whatever the thread culture; the number is written as a result in the
                // given units, not as a formula.
                cell.Result[units] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SetStringFormulaToShapeCell(Shape shape, string rowNameU, string formula)
        {
            try
            {
                var cell = shape.get_CellsU(CUSTOM_PROPERTY_PREFIX + rowNameU);
                // The text is stored as a quoted string formula, so it shows as literal text
                // rather than being evaluated.
                cell.FormulaU = StringToFormulaForString(formula);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void ConnectWithDynamicGlueAndConnector(Shape shapeFrom, Shape shapeTo)
        {
            // A missing shape makes the call a silent no-op.
            if (shapeFrom == null || shapeTo == null)
            {
                return;
            }

            Application visioApp = shapeFrom.Application;

            try
            {
                //Connect shape to Connector
                if (shapeFrom.ContainingPage != null && shapeTo.ContainingPage != null)
                {
                    // A connector is only added when both shapes are on the same page; otherwise
                    // nothing happens.
                    if (shapeFrom.ContainingPage.Equals(shapeTo.ContainingPage))
                    {
                        Document visioDoc = visioApp.ActiveDocument;
                        Master connectorMaster = visioDoc.Masters[DYNAMIC_CONNECTOR_MASTER];

                        // The connector is dropped at the origin on the active page and then
                        // positioned by gluing its ends.
                        Shape connector = visioApp.ActivePage.Drop(connectorMaster, 0, 0);

                        var cell = connector.get_Cells(@"BeginX");
                        // Each end is glued to the first connection point row of its shape, so
                        // both shapes need a Connections section.
                        cell.GlueTo(@shapeFrom.get_Cells(@"Connections.X1"));

                        var cell1 = connector.get_Cells(@"EndX");
                        cell1.GlueTo(@shapeTo.get_Cells(@"Connections.X1"));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void ConnectWithDottedGlueAndConnector(Shape shapeFrom, Shape shapeTo)
        {
            if (shapeFrom == null || shapeTo == null)
            {
                return;
            }

            Application visioApp = shapeFrom.Application;

            try
            {
                //Connect shape to Connector
                if (shapeFrom.ContainingPage != null && shapeTo.ContainingPage != null)
                {
                    if (shapeFrom.ContainingPage.Equals(shapeTo.ContainingPage))
                    {
                        Document visioDoc = visioApp.ActiveDocument;
                        Master connectorMaster = visioDoc.Masters[DOTTED_CONNECTOR_MASTER];

                        Shape connector = visioApp.ActivePage.Drop(connectorMaster, 0, 0);

                        // Cells are addressed by section, row and cell index; the two ResultIU
                        // values are set in internal units.
                        var fillFgnd = connector[1, 23, 10];
                        fillFgnd.ResultIU = Convert.ToDouble(16);

                        var lineWeight = connector[1, 23, 19];
                        lineWeight.ResultIU = Convert.ToDouble(1);

                        var lineColor = connector[1, 2, 1];
                        // The line color is written as an RGB formula rather than a numeric
                        // result.
                        lineColor.FormulaU = "RGB(112, 173, 71)";

                        var cell = connector.get_Cells(@"BeginX");
                        cell.GlueTo(@shapeFrom.get_Cells(@"Connections.X1"));

                        var cell1 = connector.get_Cells(@"EndX");
                        cell1.GlueTo(@shapeTo.get_Cells(@"Connections.X1"));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static int GetVisioVersionNum(Application app)
        {
            int num = 0;
            // Takes the integer before the first separator, so "15.0" or "15,0" gives 15; a
            // version string with neither separator gives 0.
            if (app.Version.Contains("."))
            {
                num = Int32.Parse(app.Version.Split('.')[0]);
            }
            else if (app.Version.Contains(","))
            {
                num = Int32.Parse(app.Version.Split(',')[0]);
            }

            return num;
        }

        public static bool IsVisio2013(Application app)
        {
            var num = GetVisioVersionNum(app);

            // True for major version 15 and for every later version, not only for 15 itself.
            return num >= 15;
        }
    }
}
