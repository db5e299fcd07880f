using Dorlevel.NetFlow.Service.Contracts.Attributes;
using System;
using System.ComponentModel;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// Only fields may carry it; the display text itself is kept by the DisplayNameAttribute base.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class NEnumDisplayAttribute : DisplayNameAttribute
    {
        public NEnumDisplayAttribute() : base()
        { }

        public NEnumDisplayAttribute(string displayName) : base(displayName)
        { }
    }
}
