// Stand-in for PostSharp.Patterns.Diagnostics (PostSharp logging pattern, weaver not usable here): the [Log] marker; without the weaver it logs nothing by itself.
using System;
using PostSharp.Extensibility;

namespace PostSharp.Patterns.Diagnostics
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    [Serializable]
    public sealed class LogAttribute : MulticastAttribute
    {
        public LogAttribute()
        {
        }

        public LogAttribute(string profileName)
        {
            ProfileName = profileName;
        }

        public string ProfileName { get; set; }
    }
}
