namespace Dorlevel.Framework.Web.DataImport
{
    /// <summary>
    /// Values follow declaration order: Success 0, Warning 1, Error 2.
    /// </summary>
    public enum ValidationState
    {
        Success,
        Warning,
        Error
    }
}
