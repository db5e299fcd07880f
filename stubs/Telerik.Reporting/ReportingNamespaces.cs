// Stand-in for Telerik Reporting (Telerik.Reporting, Telerik.Reporting.Processing, Telerik.ReportViewer.Mvc; not served by NuGet):
// 036's PrintController imports the namespaces and uses none of their members.
namespace Telerik.Reporting
{
    internal static class ReportingNamespace
    {
    }
}

namespace Telerik.Reporting.Processing
{
    internal static class ProcessingNamespace
    {
    }
}

namespace Telerik.ReportViewer.Mvc
{
    internal static class ReportViewerMvcNamespace
    {
    }
}
