namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Div is the default value, since it is the first member.
    /// </summary>
    public enum HtmlWrapper
    {
        Div,
        Table
    }
}
