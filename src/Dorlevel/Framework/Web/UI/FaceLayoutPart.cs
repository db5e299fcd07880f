namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Values follow declaration order, from TopLeft 0 through Buttons 6.
    /// </summary>
    public enum FaceLayoutPart
    {
        TopLeft,
        TopRight,
        Left,
        Body,
        BottomLeft,
        BottomRight,
        Buttons
    }
}
