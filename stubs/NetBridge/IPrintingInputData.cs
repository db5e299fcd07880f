// Stand-in for the NetBridge COM type library (legacy printing bridge, not published): the print-data sink that the legacy printing module writes into; plain stand-in for the COM side (interface only).
namespace NetBridge
{
    public interface IPrintingInputData
    {
        string SelectedDesign { get; set; }

        bool PrintPreview { get; set; }

        bool PrintLogActive { get; set; }

        void BeginPrint();

        void AbortPrint();

        void EndPrint();

        void FlushStream(string Data);
    }
}
