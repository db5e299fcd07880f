using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Protected setter lets subclasses fix visibility in their own constructors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NVisibleAttribute : Attribute
    {
        public bool Visible { get; protected set; }

        public NVisibleAttribute(bool visible)
        {
            Visible = visible;
        }
    }
}
