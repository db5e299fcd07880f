// Stand-in for System.Activities (Windows Workflow Foundation 4; Mono has none and NuGet serves none for net48): a plain stand-in
// of the workflow engine with the types 089's NetFlow contracts name, so that Dorlevel.dll loads and its types can be listed under Mono.
// Loading a workflow definition needs the engine: it fails with NotSupportedException.
using System.IO;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]

namespace System.Activities
{
    /// <summary>A workflow step; the engine that runs it is not here.</summary>
    public abstract class Activity
    {
        public string DisplayName { get; set; }
        public string Id { get; internal set; }
    }

    public abstract class NativeActivity : Activity { }

    public class ActivityContext
    {
    }

    public class NativeActivityContext : ActivityContext { }
}

namespace System.Activities.XamlIntegration
{
    public static class ActivityXamlServices
    {
        public static Activity Load(TextReader xml) => throw new NotSupportedException("The Workflow Foundation engine (System.Activities) is not available on this machine.");
        public static Activity Load(Stream stream) => throw new NotSupportedException("The Workflow Foundation engine (System.Activities) is not available on this machine.");
    }
}
