using System;

namespace Dorlevel.HR.Entity.Attributes
{
    /// <summary>
    /// The stage of an entity's development.
    /// </summary>
    public enum EntityState
    {
        Development,
        Staging
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class EntityStateAttribute : Attribute
    {
        public EntityStateAttribute(EntityState state)
        {
            State = state;
        }

        public EntityState State { get; private set; }
    }
}
