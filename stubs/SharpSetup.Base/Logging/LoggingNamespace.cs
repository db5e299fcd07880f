// Stand-in for SharpSetup.Base.Logging (SharpSetup installer framework, not served by NuGet): 072 imports the namespace and uses none of its members.
namespace SharpSetup.Base.Logging
{
    internal static class LoggingNamespace
    {
    }
}
