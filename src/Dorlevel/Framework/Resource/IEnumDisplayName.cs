namespace Dorlevel.Framework.Resource
{
    public interface IEnumDisplayName
    {
        /// <summary>
        /// Returns the text to show for this value; the signature takes no language argument.
        /// </summary>
        string GetDisplayName();
    }
}
