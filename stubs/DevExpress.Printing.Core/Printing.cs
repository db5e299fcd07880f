// Stand-in for DevExpress.Printing.Core (not served by NuGet): only the namespace that 035 imports; none of its types is called.
namespace DevExpress.XtraPrinting.Native
{
    internal static class NamespaceMarker { }
}
