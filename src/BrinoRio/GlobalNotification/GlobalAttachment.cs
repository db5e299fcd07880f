namespace BrinoRio.GlobalNotification
{
    /// <summary>
    /// Properties have no validation; strings default to null and Type to 0.
    /// </summary>
    public class GlobalAttachment
    {
        public int Type { get; set; }
        public string Description { get; set; }
        public string Data { get; set; }
    }
}
