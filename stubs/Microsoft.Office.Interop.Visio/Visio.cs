// Stand-in for the Visio interop assembly (Microsoft.Office.Interop.Visio; Visio is not installed here): a plain stand-in.
// The callers start Visio through its COM class id, which fails without Visio; these interfaces carry the members they call.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Visio
{
    public enum VisOpenSaveArgs : short { visOpenCopy = 1, visOpenRO = 2, visOpenDocked = 4, visOpenDontList = 8, visOpenMinimized = 16, visOpenRW = 32, visOpenHidden = 64, visOpenMacrosDisabled = 128, visOpenNoWorkspace = 256 }
    public enum VisSectionIndices : short { visSectionObject = 1 }
    public enum VisRowIndices : short { visRowPageLayout = 24 }
    public enum VisCellIndices : short { visPLOPlaceStyle = 8, visPLORouteStyle = 9 }
    public enum VisUnitCodes : short { visNumber = 32, visInches = 65, visCentimeters = 69, visMillimeters = 70, visPoints = 50, visDate = 40 }

    [ComImport, Guid("000D0700-0000-0000-C000-000000000046")]
    public interface Application
    {
        bool Visible { get; set; }
        string Version { get; }
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Page ActivePage { get; }
        Window ActiveWindow { get; }
        bool AutoLayout { get; set; }
        void Quit();
    }

    [ComImport, Guid("000D0705-0000-0000-C000-000000000046")]
    public interface Documents
    {
        Document OpenEx(string FileName, short Flags);
        Document Add(string FileName);
    }

    [ComImport, Guid("000D070A-0000-0000-C000-000000000046")]
    public interface Document
    {
        Pages Pages { get; }
        Masters Masters { get; }
        void SaveAs(string FileName);
        void Close();
    }

    [ComImport, Guid("000D0711-0000-0000-C000-000000000046")]
    public interface Pages
    {
        Page Add();
    }

    [ComImport, Guid("000D0709-0000-0000-C000-000000000046")]
    public interface Page
    {
        string Name { get; set; }
        string NameU { get; set; }
        bool AutoSize { get; set; }
        Shape PageSheet { get; }
        Shape Drop(object ObjectToDrop, double xPos, double yPos);
        void Layout();
        void CenterDrawing();
        void ResizeToFitContents();
    }

    [ComImport, Guid("000D0712-0000-0000-C000-000000000046")]
    public interface Masters
    {
        Master this[object NameUIDOrIndex] { get; }
    }

    [ComImport, Guid("000D070C-0000-0000-C000-000000000046")]
    public interface Master
    {
        string NameU { get; }
    }

    [ComImport, Guid("000D0713-0000-0000-C000-000000000046")]
    public interface Window
    {
        void DeselectAll();
    }

    public interface CellsByName
    {
        Cell this[string localeSpecificCellName] { get; }
    }

    public interface CellsBySRC
    {
        Cell this[short Section, short Row, short Column] { get; }
    }

    public interface CellResult
    {
        double this[object UnitsNameOrCode] { get; set; }
    }

    [ComImport, Guid("000D0718-0000-0000-C000-000000000046")]
    public interface Shape
    {
        Application Application { get; }
        Page ContainingPage { get; }
        CellsByName CellsU { get; }
        CellsBySRC CellsSRC { get; }
        Cell get_Cells(string localeSpecificCellName);
        Cell get_CellsU(string localeIndependentCellName);
        Cell this[short Section, short Row, short Column] { get; }
    }

    [ComImport, Guid("000D0717-0000-0000-C000-000000000046")]
    public interface Cell
    {
        string FormulaU { get; set; }
        double ResultIU { get; set; }
        CellResult Result { get; }
        void GlueTo(Cell CellObject);
    }
}
