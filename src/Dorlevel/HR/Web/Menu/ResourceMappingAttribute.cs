namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Maps a menu item to the type of its menu resource (Dorlevel.HR.Resource.Menu).
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false)]
    public class ResourceMappingAttribute : System.Attribute
    {
        public ResourceMappingAttribute(System.Type resourceType)
        {
            ResourceType = resourceType;
        }

        public System.Type ResourceType { get; private set; }
    }
}
