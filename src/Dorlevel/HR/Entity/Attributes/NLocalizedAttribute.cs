using System;

namespace Dorlevel.HR.Entity.Attributes
{
    /// <summary>
    /// The localized name of an entity: a resource key (a member of a resource enum).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NLocalizedAttribute : Attribute
    {
        public NLocalizedAttribute(object resource)
        {
            Resource = resource as Enum;
        }

        public Enum Resource { get; private set; }
    }
}
