using System;

namespace Dorlevel.Framework.Entity.NDS
{
    /// <summary>
    /// One per field or property, inherited by subclasses. NDSType can be reassigned only inside
    /// this assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NDSAttribute : Attribute
    {
        private NDSType _NDSType;

        public NDSAttribute(NDSType type)
        {
            this.NDSType = type;
        }

        public NDSType NDSType {
            get { return _NDSType; }
            internal set { _NDSType = value; }
        }
    }
}
