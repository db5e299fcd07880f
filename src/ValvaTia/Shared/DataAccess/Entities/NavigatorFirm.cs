namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Name holds the short key and Title holds the display text.
    /// </summary>
    public class NavigatorFirm
    {
        /// <summary>
        /// "1" gibi.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// "[01] Merkez" gibi.
        /// </summary>
        public string Title { get; set; }
    }
}
