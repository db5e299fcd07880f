namespace ValvaTia.Shared.Models.BridgeService
{
    /// <summary>
    /// Identifies the session to end by user and platform, not by session id.
    /// </summary>
    public class BridgeLogoutRequest
    {
        public int UserId { get; set; }
        public string Platform { get; set; }
    }
}
