namespace Dorlevel.Framework.Entity
{
    public interface IContextAware
    {
        /// <summary>
        /// Nullable; null means no tenant value is set.
        /// </summary>
        long? TenantId { get; set; }
    }
}
