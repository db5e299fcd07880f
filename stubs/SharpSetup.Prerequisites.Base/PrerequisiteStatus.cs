// Stand-in for SharpSetup.Prerequisites.Base (SharpSetup installer framework, not served by NuGet): the result of a prerequisite check.
using System;

namespace SharpSetup.Prerequisites.Base
{
    /// <summary>The kinds of prerequisite states (the plug-ins were written against several SharpSetup versions and use the names of each).</summary>
    public enum PrerequisiteStatusType
    {
        Unknown,
        Missing,
        NotFound,
        RequireNewVersion,
        UserActionRequired,
        Installed,
        AlreadyInstalled,
        Found,
        Good,
        NotNeeded,
        Skip
    }

    public class PrerequisiteStatus
    {
        public PrerequisiteStatusType Type { get; set; }

        public string Description { get; set; }
    }

    /// <summary>Marks a prerequisite class with the id and display name the setup host knows it by.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class PrerequisiteIdAttribute : Attribute
    {
        public PrerequisiteIdAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }

        public string Name { get; private set; }
    }
}
