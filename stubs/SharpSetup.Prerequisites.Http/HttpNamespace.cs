// Stand-in for SharpSetup.Prerequisites.Http (SharpSetup installer framework, not served by NuGet): 053 imports the namespace and uses none of its members.
namespace SharpSetup.Prerequisites.Http
{
    internal static class HttpNamespace
    {
    }
}
