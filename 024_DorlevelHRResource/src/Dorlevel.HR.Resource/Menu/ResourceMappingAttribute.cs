using System;

namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Maps a menu item to the type of its menu resource (Dorlevel.HR.Resource.Menu).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ResourceMappingAttribute : Attribute
    {
        public ResourceMappingAttribute(Type resourceType)
        {
            ResourceType = resourceType;
        }

        public Type ResourceType { get; private set; }
    }
}
