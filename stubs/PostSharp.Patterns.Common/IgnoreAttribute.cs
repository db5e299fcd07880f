// Stand-in for PostSharp.Patterns.Common (PostSharp contracts, weaver not usable here): [Ignore] marks a member that the contract/serialization aspects leave alone.
using System;

namespace PostSharp.Patterns.Contracts
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public sealed class IgnoreAttribute : Attribute
    {
    }
}
