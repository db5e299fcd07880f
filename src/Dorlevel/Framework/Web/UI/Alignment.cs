namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Vertical is 0 and Horizontal 1, by declaration order.
    /// </summary>
    public enum Alignment
    {
        Vertical,
        Horizontal
    }
}
