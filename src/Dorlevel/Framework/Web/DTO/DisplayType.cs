namespace Dorlevel.Framework.Web.DTO
{
    /// <summary>
    /// Members keep declaration order, so their values run 0 to 2.
    /// </summary>
    public enum DisplayType
    {
        Code,
        Name,
        Description
    }
}
