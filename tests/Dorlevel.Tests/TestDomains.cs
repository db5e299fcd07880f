using System;
using System.Runtime.CompilerServices;

namespace Dorlevel.Tests
{
    // Many tests host a program in an AppDomain of its own. Under Mono the first AppDomain.CreateDomain of the test
    // domain fetches a proxy of the default domain, and two tests doing that at once failed (NullReferenceException in
    // ObjRef.get_ServerType): one domain is made and unloaded when this assembly loads, before any test runs.
    internal static class TestDomains
    {
        [ModuleInitializer]
        internal static void FetchTheDefaultDomainOnce()
        {
            AppDomain.Unload(AppDomain.CreateDomain("tests-start"));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // net48 has no ModuleInitializerAttribute; the C# compiler only needs one by this name.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
