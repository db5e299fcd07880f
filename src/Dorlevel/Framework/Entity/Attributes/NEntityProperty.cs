using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Marker for properties only, with no settings or constructor arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NEntityProperty : Attribute
    {
        #region .ctor

        public NEntityProperty()
        {
        }

        #endregion .ctor
    }
}
