// Stand-in for the OrgChart ASP.NET organisation chart control (orgchart.codeplex.com; not served by NuGet):
// 036's ShowPicture handler imports the namespace and uses none of its members.
namespace OrgChart
{
    internal static class OrgChartNamespace
    {
    }
}
