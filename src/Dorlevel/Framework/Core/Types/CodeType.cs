namespace Dorlevel.Framework.Core.Types
{
    /// <summary>
    /// Explicit values; CodeText.Type stores these, so keep the existing numbers unchanged.
    /// </summary>
    public enum CodeType
    {
        PlSql = 0,
        Javascript = 1,
        Html = 2
    }
}
