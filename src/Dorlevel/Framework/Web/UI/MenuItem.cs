namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Sealed plain holder; both properties stay null until they are set.
    /// </summary>
    public sealed class MenuItem
    {
        #region "Properties"

        public string Text { get; set; }

        public string Url { get; set; }

        #endregion
    }
}
