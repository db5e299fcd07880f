namespace Dorlevel.Printing.Render
{
    /// <summary>
    /// How a print design is printed: the design's "DesignPrintingType" report parameter (prompt "GraphPrinting"
    /// = graphic printing, else raw text for dot-matrix printers); read by PrintingCustomReport.GetPrintingType.
    /// </summary>
    public enum DesignPrintingType
    {
        RawPrinting,
        GraphicPrinting
    }
}
