namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// The value of an organization item's Status column (IHaveStatus): Aktif (1); the item screens write 0 when the item is made passive.
    /// </summary>
    public enum Status
    {
        Aktif = 1
    }
}
